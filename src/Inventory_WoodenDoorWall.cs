/*
 * Sets up the wooden door wall as a stackable, consumable Deployable in the Building tab, made
 * from 4 wood logs. It does not assign isTakeable, so that flag keeps its inherited value.
 */
using UnityEngine;

public class Inventory_WoodenDoorWall : Inventory_Item
{
	public Inventory_WoodenDoorWall ()
	{
		ItemID = 33;
		ItemName = "Wooden door wall";
		PluralName = "Wooden door walls";
		ItemDescription = "A wooden wall and door.";
		ItemMainUsageButton = string.Empty;
		// It uses the woodenWall texture path, the same as the wall, low wall and window wall.
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/woodenWall", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 20;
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
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 4;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
