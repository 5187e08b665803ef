/*
 * Sets up the water well as a non-stackable, non-consumable, takeable Deployable. It has the
 * largest recipe in this set, with four ingredient entries added in a fixed order.
 */
using UnityEngine;

public class Inventory_WaterWell : Inventory_Item
{
	public Inventory_WaterWell ()
	{
		ItemID = 167;
		ItemName = "Water well";
		// PluralName repeats the singular name.
		PluralName = "Water well";
		ItemDescription = "Used for collecting water.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/waterWell", typeof(Texture2D));
		ExperienceGainAmount = 60;
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Miscellaneous";
		// The recipe is 50 stone, 10 wood logs, 10 iron ingots and 10 wooden buckets. Each is a
		// separate item object whose ItemAmount carries its count.
		Inventory_Stone c = new Inventory_Stone ();
		c.ItemAmount = 50;
		Inventory_WoodLogs d = new Inventory_WoodLogs ();
		d.ItemAmount = 10;
		Inventory_IronIngot e = new Inventory_IronIngot ();
		e.ItemAmount = 10;
		Inventory_WoodenBucket f = new Inventory_WoodenBucket ();
		f.ItemAmount = 10;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		ItemsNeededToCraft.Add (e);
		ItemsNeededToCraft.Add (f);
		isTakeable = true;
		fireTime = 0.5f;
	}
}
