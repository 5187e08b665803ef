/*
 * Sets up the wooden chest as a non-stackable, non-consumable, takeable Deployable that can hold
 * other items. It has the longest CraftTimePer in this set, 15.
 */
using UnityEngine;

public class Inventory_WoodenChest : Inventory_Item
{
	public Inventory_WoodenChest ()
	{
		ItemID = 40;
		ItemName = "Wooden chest";
		PluralName = "Wooden chests";
		ItemDescription = "Storage for your items.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/woodenChest", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 20;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		// CanStoreItems is assigned only here among these items, which marks the chest as storage.
		CanStoreItems = true;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 15.0f;
		CraftingTabType = "Miscellaneous";
		// The recipe is 5 wood logs.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add (c);
		isTakeable = true;
		fireTime = 0.5f;
	}
}
