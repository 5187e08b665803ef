/*
 * Defines the male pants-slot cloth item in its constructor, setting inherited Inventory_Item
 * fields for durability, slot, worn modifiers and a recipe. It matches Inventory_ClothPantsF
 * except for the ID, the names, the texture, the clothing type and the tab. It leaves
 * DoesHideHairWhenWorn at its inherited value.
 */
using UnityEngine;

public class Inventory_ClothPantsM : Inventory_Item
{
	public Inventory_ClothPantsM()
	{
		ItemID = 142;
		ItemName = "Cloth pants M";
		PluralName = "Cloth pants M";
		ItemDescription = "Warm but not durable.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/clothPantsM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Max and current health both start at 3000.
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Male;
		InventoryClothingItemSlot = InventoryClothingSlot.Pants;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Male Clothing";
		ExperienceGainAmount = 80;
		
		// The small bonuses are armor 3, temperature 10 and stamina -1.
		ArmorBonusWorn = 3;
		TempBonusWorn = 10;
		StaminaBonusWorn = -1;
		
		// The recipe adds 5 cloth and then 2 string, for 7 units.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 5;
		ItemsNeededToCraft.Add (item1);
		Inventory_String item2 = new Inventory_String(); item2.ItemAmount = 2;
		ItemsNeededToCraft.Add (item2);
	}
}
