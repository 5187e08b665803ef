/*
 * Defines the female leather jacket, a torso-slot clothing item configured in its constructor
 * through inherited Inventory_Item fields. Besides identity, durability, modifiers and recipe, it
 * sets CanWearVestTooWithThis to false. It shares durability, armor and temperature values with
 * the female denim pants but has a lighter stamina penalty.
 */
using UnityEngine;

public class Inventory_FemaleJacket : Inventory_Item
{
	public Inventory_FemaleJacket()
	{
		ItemID = 153;
		ItemName = "Leather jacket F";
		PluralName = "Leather jackets F";
		ItemDescription = "Warm for the elements";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/femaleJacket", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full at 5000.
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Torso;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 120;
		
		// The modifiers are armor 9, temperature 25 and stamina -5.
		ArmorBonusWorn = 9;
		TempBonusWorn = 25;
		StaminaBonusWorn = -5;

		// Like the male jacket, this sets CanWearVestTooWithThis to false.
		CanWearVestTooWithThis=false;
		
		// The recipe adds 3 cloth, 5 hide and 5 string, 13 units in three entries.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 3;
		ItemsNeededToCraft.Add (item1);
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 5;
		ItemsNeededToCraft.Add (item2);
		Inventory_String item3 = new Inventory_String(); item3.ItemAmount = 5;
		ItemsNeededToCraft.Add (item3);
	}
}
