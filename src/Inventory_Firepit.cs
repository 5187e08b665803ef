/*
 * Sets up the firepit as a non-stackable, consumable Deployable in the Miscellaneous tab, built
 * from stone and wood logs.
 */
using UnityEngine;

public class Inventory_Firepit : Inventory_Item
{
	public Inventory_Firepit ()
	{
		ItemID = 17;
		ItemName = "Firepit";
		PluralName = "Firepits";
		ItemDescription = "A temporary stone pit for fire.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/firepit", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 27;
		ItemConsumable = true;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		// IsDestroyableInsteadOfTaking is true and isTakeable is false, so a placed firepit is
		// flagged to be destroyed rather than picked back up.
		IsDestroyableInsteadOfTaking = true;
		isTakeable = false;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Miscellaneous";
		// The recipe is 8 stone followed by 2 wood logs.
		Inventory_Stone c = new Inventory_Stone ();
		c.ItemAmount = 8;
		Inventory_WoodLogs d = new Inventory_WoodLogs ();
		d.ItemAmount = 2;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		fireTime = 0.5f;
	}
}
