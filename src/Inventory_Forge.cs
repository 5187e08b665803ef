/*
 * Sets up the forge as a non-stackable, consumable, takeable Deployable with a two-ingredient
 * recipe. ExperienceGainAmount is assigned earlier here than in most items, but no assignment
 * reads another, so the order has no effect.
 */
using UnityEngine;

public class Inventory_Forge : Inventory_Item
{
	public Inventory_Forge ()
	{
		ItemID = 25;
		ItemName = "Forge";
		PluralName = "Forges";
		ItemDescription = "Used for smelting metals.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/forge", typeof(Texture2D));
		ExperienceGainAmount = 60;
		ItemIsStackable = false;
		ItemAmount = 1;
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
		// The recipe is 3 coal followed by 5 stone.
		Inventory_Coal c = new Inventory_Coal ();
		c.ItemAmount = 3;
		Inventory_Stone d = new Inventory_Stone ();
		d.ItemAmount = 5;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		isTakeable = true;
		fireTime = 0.5f;
	}
}
