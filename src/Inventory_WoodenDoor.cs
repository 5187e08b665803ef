/*
 * Sets up the wooden door as a stackable, consumable, takeable Deployable in the Building tab,
 * made from 3 wood logs.
 */
using UnityEngine;

public class Inventory_WoodenDoor : Inventory_Item
{
	public Inventory_WoodenDoor ()
	{
		ItemID = 39;
		ItemName = "Wooden door";
		PluralName = "Wooden doors";
		ItemDescription = "A wooden door.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/woodenDoor", typeof(Texture2D));
		ExperienceGainAmount = 25;
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = true;
		// This overwrites the value 25 assigned earlier, so a constructed door ends with
		// ExperienceGainAmount 80.
		ExperienceGainAmount = 80;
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
		c.ItemAmount = 3;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
		isTakeable = true;
	}
}
