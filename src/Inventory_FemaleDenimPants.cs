/*
 * Defines the female denim pants, a pants-slot clothing item, entirely through constructor
 * assignments to inherited Inventory_Item fields. It sets identity, texture, durability, slot,
 * worn modifiers and a three-entry recipe. DoesHideHairWhenWorn is left at its inherited value.
 */
using UnityEngine;

public class Inventory_FemaleDenimPants : Inventory_Item
{
	public Inventory_FemaleDenimPants()
	{
		ItemID = 155;
		ItemName = "Denim pants F";
		PluralName = "Denim pants F";
		ItemDescription = "Warm for the elements";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/femaleDenimPants", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full at 5000, between the cloth pants at 3000 and the armor vests at
		// 7000.
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Pants;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 120;
		
		// The modifiers are armor 9 and temperature 25, and the stamina penalty of -10 is heavier
		// than the jacket's -5.
		ArmorBonusWorn = 9;
		TempBonusWorn = 25;
		StaminaBonusWorn = -10;
		
		// The recipe adds 10 cloth, 1 hide and 3 string, 14 units in total and the most cloth of
		// any recipe here.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 10;
		ItemsNeededToCraft.Add (item1);
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 1;
		ItemsNeededToCraft.Add (item2);
		Inventory_String item3 = new Inventory_String(); item3.ItemAmount = 3;
		ItemsNeededToCraft.Add (item3);
	}
}
