using UnityEngine;

/// <summary>
/// Sets up the sleeping wolf skin as a non-stackable, consumable, takeable Deployable. It mirrors
/// the bear-fur version but gives less experience, 40 instead of 60.
/// </summary>
public class Inventory_SleepingWolfSkin : Inventory_Item
{
	public Inventory_SleepingWolfSkin ()
	{
		ItemID = 51;
		ItemName = "Sleeping wolf skin";
		PluralName = "Sleeping wolf skins";
		ItemDescription = "Comfortable but not so warm.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/sleepingWolfFur", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 40;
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
		// The recipe has a single entry: one wolf skin with ItemAmount 1.
		Inventory_WolfSkin c = new Inventory_WolfSkin ();
		c.ItemAmount = 1;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
