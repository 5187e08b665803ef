using UnityEngine;

/// <summary>
/// On a cactus (tagged "cactus"): each hit gives the player a cactus and Lumbering experience;
/// after HitsToUseUp hits it is used up.
/// </summary>
public class Cactus : MonoBehaviour {
	public int HitsToUseUp = 3;

	public int ExperiencePerHit = 10;

	private int hitsTaken;

	public void UseObject () {
		Inventory_Item item = new Inventory_Cactus();
		if (InventoryItemFunctions.AddItemToInventory(item)) {
			PlayerLevelFunctions.AddPlayerExperience("Lumbering", ExperiencePerHit);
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
