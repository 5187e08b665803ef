/*
 * Sets up the wooden slopes as a stackable, consumable Deployable in the Building tab, crafted
 * from a single wood-log ingredient.
 */
using UnityEngine;

public class Inventory_WoodenSlopes : Inventory_Item
{
	public Inventory_WoodenSlopes ()
	{
		ItemID = 35;
		ItemName = "Wooden slopes";
		PluralName = "Wooden slopes";
		ItemDescription = "Used for upper level builing.";
		ItemMainUsageButton = string.Empty;
		// The buildingSlopes texture path is also used by the wooden stairs.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/buildingSlopes", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 32;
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
		// The recipe is 5 wood logs.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
