/*
 * Sets up the tiki torch as a stackable, consumable Deployable built from coal and wood logs. Its
 * take and destroy flags are each assigned twice, and the later values decide the final state.
 */
using UnityEngine;

public class Inventory_TikiTorch : Inventory_Item
{
	public Inventory_TikiTorch ()
	{
		ItemID = 165;
		ItemName = "Tiki torch";
		PluralName = "Tiki torches";
		ItemDescription = "A deployable torch.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/tikiTorch", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 27;
		ItemConsumable = true;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		IsDestroyableInsteadOfTaking = true;
		isTakeable = false;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Miscellaneous";
		// The recipe is 5 coal followed by 3 wood logs.
		Inventory_Coal c = new Inventory_Coal ();
		c.ItemAmount = 5;
		Inventory_WoodLogs d = new Inventory_WoodLogs ();
		d.ItemAmount = 3;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		// These reassignments overwrite the earlier true/false pair, so a constructed torch ends
		// with IsDestroyableInsteadOfTaking false and isTakeable true.
		IsDestroyableInsteadOfTaking = false;
		isTakeable = true;
		fireTime = 0.5f;
	}
}
