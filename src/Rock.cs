using UnityEngine;

/// <summary>
/// On a rock (tagged "rock"): each hit gives the player a stone and Mining experience;
/// after HitsToUseUp hits it is used up.
/// </summary>
public class Rock : MonoBehaviour {
	public int HitsToUseUp = 5;

	public int ExperiencePerHit = 10;

	private int hitsTaken;

	public void UseObject () {
		Inventory_Item item = new Inventory_Stone();
		if (InventoryItemFunctions.AddItemToInventory(item)) {
			PlayerLevelFunctions.AddPlayerExperience("Mining", ExperiencePerHit);
			ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You got") + " " + item.ItemName + ".");
		} else {
			ChatFunctions.AddChatMessage("game", Languages.instance.Translate("Your inventory is full") + ".");
		}
		UIFunctions.RefreshConstantInventory();

		hitsTaken++;
		if (hitsTaken >= HitsToUseUp) {
			Destroy(gameObject);
		}
	}
}
