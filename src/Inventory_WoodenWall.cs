/*
 * Sets up the wooden wall as a stackable, consumable Deployable in the Building tab, crafted from
 * a single wood-log ingredient.
 */
using UnityEngine;

public class Inventory_WoodenWall : Inventory_Item
{
	public Inventory_WoodenWall ()
	{
		ItemID = 27;
		ItemName = "Wooden wall";
		PluralName = "Wooden walls";
		ItemDescription = "A wooden wall for building.";
		ItemMainUsageButton = string.Empty;
		// It shares the woodenWall texture path with the door wall, low wall and window wall.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/woodenWall", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 38;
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
		// The recipe is 5 wood logs, and this piece gives ExperienceGainAmount 38.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
