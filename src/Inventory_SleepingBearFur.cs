/*
 * Sets up the sleeping bear fur as a non-stackable, consumable, takeable Deployable in the
 * Miscellaneous tab, with ExperienceGainAmount 60.
 */
using UnityEngine;

public class Inventory_SleepingBearFur : Inventory_Item
{
	public Inventory_SleepingBearFur ()
	{
		ItemID = 34;
		ItemName = "Sleeping bear fur";
		PluralName = "Sleeping bear furs";
		ItemDescription = "Warm and comfortable.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/sleepingFur", typeof(Texture2D));
		ItemIsStackable = false;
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
		CraftTimePer = 10.0f;
		CraftingTabType = "Miscellaneous";
		isTakeable = true;
		// The recipe has a single entry, one bear fur, so each craft turns one fur into one
		// sleeping fur.
		Inventory_BearFur c = new Inventory_BearFur ();
		c.ItemAmount = 1;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
