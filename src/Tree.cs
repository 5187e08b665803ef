using UnityEngine;

/// <summary>
/// On a tree (tagged "tree"): each hit gives the player a log and Lumbering experience;
/// after HitsToUseUp hits it is used up.
/// </summary>
public class Tree : MonoBehaviour {
	public int HitsToUseUp = 5;

	public int ExperiencePerHit = 10;

	private int hitsTaken;

	public void UseObject () {
		Inventory_Item item = new Inventory_WoodLogs();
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
