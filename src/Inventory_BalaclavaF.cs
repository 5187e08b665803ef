/*
 * Defines the female mask-slot balaclava through constructor assignments to inherited
 * Inventory_Item fields. It sets identity, durability, a hair-hiding flag, worn modifiers and a
 * three-entry recipe. The values match Inventory_BalaclavaM except for the ID, the names, the
 * clothing type and the crafting tab.
 */
using UnityEngine;

public class Inventory_BalaclavaF : Inventory_Item
{
	public Inventory_BalaclavaF()
	{
		ItemID = 163;
		ItemName = "Balaclava F";
		PluralName = "Balaclava F";
		ItemDescription = "Extra warmth and protection.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/balaclavaM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full at 3000 of 3000.
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		// Set true here, as on the hat masks; the vests and heavy boots set it false.
		DoesHideHairWhenWorn = true;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Mask;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 50;
		
		// Warmth outweighs armor here, 35 against 10, and stamina gets a small +2 rather than a
		// penalty.
		ArmorBonusWorn = 10;
		TempBonusWorn = 35;
		StaminaBonusWorn = 2;
		
		// Recipe of 5 cloth, 5 hide and 1 string, 11 units in all, each count held in a fresh
		// instance's ItemAmount.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 5;
		ItemsNeededToCraft.Add (item1);
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 5;
		ItemsNeededToCraft.Add (item2);
		Inventory_String item3 = new Inventory_String(); item3.ItemAmount = 1;
		ItemsNeededToCraft.Add (item3);
	}
}
