/*
 * Sets up the wooden stairs as a stackable, consumable Deployable in the Building tab, crafted
 * from a single wood-log ingredient.
 */
using UnityEngine;

public class Inventory_WoodenStairs : Inventory_Item
{
	public Inventory_WoodenStairs ()
	{
		ItemID = 84;
		ItemName = "Wooden stairs";
		PluralName = "Wooden stairs";
		// ItemDescription is the same text as the wooden slopes' description.
		ItemDescription = "Used for upper level builing.";
		ItemMainUsageButton = string.Empty;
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
		// It needs 15 wood logs, the same as the ladder.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 15;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
