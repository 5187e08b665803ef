/*
 * Sets up foundation steps as a stackable, consumable Deployable in the Building crafting tab. It
 * uses the CraftTimePer of 3 shared by the building pieces in this set.
 */
using UnityEngine;

public class Inventory_FoundationSteps : Inventory_Item
{
	public Inventory_FoundationSteps ()
	{
		ItemID = 83;
		ItemName = "Foundation steps";
		PluralName = "Foundation steps";
		ItemDescription = "A set of steps for foundations";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/Building/foundationSteps", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 30;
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
		// The only ingredient is 10 wood logs. isTakeable is not assigned here, so it keeps
		// whatever value the base class gives it.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 10;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
