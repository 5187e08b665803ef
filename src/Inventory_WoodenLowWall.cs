/*
 * Sets up the wooden low wall as a stackable, consumable Deployable in the Building tab, crafted
 * from wood logs with ExperienceGainAmount 22.
 */
using UnityEngine;

public class Inventory_WoodenLowWall : Inventory_Item
{
	public Inventory_WoodenLowWall ()
	{
		ItemID = 37;
		ItemName = "Wooden low wall";
		PluralName = "Wooden low walls";
		ItemDescription = "A small wooden wall for building.";
		ItemMainUsageButton = string.Empty;
		// It shares the woodenWall texture path with the other wall pieces.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/woodenWall", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 22;
		ItemConsumable = true;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 3.0f;
		CraftingTabType = "Building";
		// It needs 2 wood logs, the fewest of any Building-tab recipe in this set.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 2;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
