/*
 * Sets up the wooden window wall as a stackable, consumable Deployable in the Building tab,
 * crafted from a single wood-log ingredient.
 */
using UnityEngine;

public class Inventory_WoodenWindowWall : Inventory_Item
{
	public Inventory_WoodenWindowWall ()
	{
		ItemID = 36;
		ItemName = "Wooden window wall";
		PluralName = "Wooden window walls";
		ItemDescription = "A wooden wall with a window.";
		ItemMainUsageButton = string.Empty;
		// It shares the woodenWall texture path with the other wall pieces.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/woodenWall", typeof(Texture2D));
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
		// It needs 3 wood logs, fewer than the plain wall's 5.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 3;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
