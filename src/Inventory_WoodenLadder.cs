/*
 * Sets up the wooden ladder as a stackable, consumable Deployable in the Building tab, with
 * CraftTimePer 3 and a single wood-log ingredient.
 */
using UnityEngine;

public class Inventory_WoodenLadder : Inventory_Item
{
	public Inventory_WoodenLadder ()
	{
		ItemID = 168;
		ItemName = "Wooden ladder";
		PluralName = "Wooden ladders";
		ItemDescription = "A wooden ladder for climbing.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/ladder", typeof(Texture2D));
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
		// It needs 15 wood logs, which ties with the stairs for the most among the
		// single-ingredient Building pieces.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 15;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
