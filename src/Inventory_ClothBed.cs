/*
 * Sets up the cloth bed as a non-stackable, takeable Deployable with CraftTimePer 5. It is flagged
 * ItemConsumable, unlike the anvil and the brewing cauldron.
 */
using UnityEngine;

public class Inventory_ClothBed : Inventory_Item
{
	public Inventory_ClothBed ()
	{
		ItemID = 166;
		ItemName = "Cloth bed";
		PluralName = "Cloth beds";
		ItemDescription = "Warm and comfortable but temporary.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/clothBed", typeof(Texture2D));
		ItemIsStackable = false;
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
		CraftTimePer = 5.0f;
		CraftingTabType = "Miscellaneous";
		isTakeable = true;
		// The recipe holds a single entry: a cloth object whose ItemAmount of 3 is the quantity
		// required.
		Inventory_Cloth c = new Inventory_Cloth ();
		c.ItemAmount = 3;
		ItemsNeededToCraft.Add (c);
		fireTime = 0.5f;
	}
}
