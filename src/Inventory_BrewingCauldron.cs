/*
 * Sets up the brewing cauldron as a non-stackable, takeable Deployable in the Miscellaneous
 * crafting tab. Its recipe combines one cauldron item object and one firepit item object.
 */
using UnityEngine;

public class Inventory_BrewingCauldron : Inventory_Item
{
	public Inventory_BrewingCauldron ()
	{
		ItemID = 110;
		ItemName = "Brewing cauldron";
		// PluralName holds the same text as ItemName, so singular and plural displays read the
		// same.
		PluralName = "Brewing cauldron";
		ItemDescription = "Needed for making brews.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/brewingCauldron", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 80;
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
		// Both ingredients are whole item objects with ItemAmount 1, not counted raw materials.
		Inventory_Cauldron c = new Inventory_Cauldron ();
		c.ItemAmount = 1;
		Inventory_Firepit d = new Inventory_Firepit ();
		d.ItemAmount = 1;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		isTakeable = true;
		fireTime = 0.5f;
	}
}
