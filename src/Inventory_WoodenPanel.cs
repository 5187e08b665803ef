/*
 * Sets up the wooden panel as a stackable, consumable Deployable in the Building tab, crafted from
 * a single wood-log ingredient.
 */
using UnityEngine;

public class Inventory_WoodenPanel : Inventory_Item
{
	public Inventory_WoodenPanel ()
	{
		ItemID = 20;
		ItemName = "Wooden panel";
		PluralName = "Wooden panels";
		ItemDescription = "Handy for building.";
		ItemMainUsageButton = string.Empty;
		// It reuses the buildingFoundation texture path of the wooden foundation.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/buildingFoundation", typeof(Texture2D));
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
		// The recipe is 5 wood logs, the same as the wall and the slopes.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
