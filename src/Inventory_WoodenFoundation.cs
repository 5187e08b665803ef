/*
 * Sets up the wooden foundation as a stackable, consumable Deployable in the Building tab. Unlike
 * the other Building-tab pieces in this set, its recipe also needs stone, and it gives
 * ExperienceGainAmount 60.
 */
using UnityEngine;

public class Inventory_WoodenFoundation : Inventory_Item
{
	public Inventory_WoodenFoundation ()
	{
		ItemID = 19;
		ItemName = "Wooden foundation";
		PluralName = "Wooden foundations";
		ItemDescription = "A foundation for any building.";
		ItemMainUsageButton = string.Empty;
		// It shares the buildingFoundation texture path with the wooden panel.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/buildingFoundation", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 60;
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
		// The recipe is 20 stone followed by 5 wood logs.
		Inventory_Stone c = new Inventory_Stone ();
		c.ItemAmount = 20;
		Inventory_WoodLogs d = new Inventory_WoodLogs ();
		d.ItemAmount = 5;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		fireTime = 0.5f;
	}
}
