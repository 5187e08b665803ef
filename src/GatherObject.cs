using UnityEngine;

/// <summary>
/// Something in the world a tool gathers from (Tree, Cactus, Rock): each hit gives the player
/// one ItemGiven and experience of its Skill; after HitsToUseUp hits it is used up.
/// </summary>
public class GatherObject : MonoBehaviour {
	public string ItemGiven;
	public string Skill;
	public int HitsToUseUp = 5;
	public int ExperiencePerHit = 10;

	private int hitsTaken;

	public void UseObject () {
		Inventory_Item item = InventoryItemList.getItemClass(ItemGiven);
		if (InventoryItemFunctions.AddItemToInventory(item)) {
			PlayerLevelFunctions.AddPlayerExperience(Skill, ExperiencePerHit);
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
