/*
 * Defines the female pants-slot cloth item by assigning inherited Inventory_Item fields in its
 * constructor. It mirrors Inventory_ClothPantsM except for the ID, the names, the texture, the
 * clothing type and the crafting tab. DoesHideHairWhenWorn is not assigned, so it keeps the
 * inherited value.
 */
using UnityEngine;

public class Inventory_ClothPantsF : Inventory_Item
{
	public Inventory_ClothPantsF()
	{
		ItemID = 154;
		ItemName = "Cloth pants F";
		PluralName = "Cloth pants F";
		ItemDescription = "Warm but not durable.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/clothPantsF", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full at 3000.
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Pants;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 80;
		
		// These are light modifiers: armor 3, temperature 10 and stamina -1, the same as the
		// female cloth shirt.
		ArmorBonusWorn = 3;
		TempBonusWorn = 10;
		StaminaBonusWorn = -1;
		
		// Two-entry recipe of 5 cloth and 2 string, 7 units.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 5;
		ItemsNeededToCraft.Add (item1);
		Inventory_String item2 = new Inventory_String(); item2.ItemAmount = 2;
		ItemsNeededToCraft.Add (item2);
	}
}
