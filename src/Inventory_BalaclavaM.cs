/*
 * Defines the male mask-slot balaclava in its constructor by filling inherited Inventory_Item
 * fields, including durability, the hair-hiding flag, worn modifiers and a recipe. It mirrors
 * Inventory_BalaclavaF apart from the ID, the names, the clothing type and the tab.
 */
using UnityEngine;

public class Inventory_BalaclavaM : Inventory_Item
{
	public Inventory_BalaclavaM()
	{
		ItemID = 145;
		ItemName = "Balaclava M";
		PluralName = "Balaclava M";
		ItemDescription = "Extra warmth and protection.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/balaclavaM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Max and current durability are equal at 3000, so the item starts undamaged.
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		DoesHideHairWhenWorn = true;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Male;
		InventoryClothingItemSlot = InventoryClothingSlot.Mask;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Male Clothing";
		ExperienceGainAmount = 50;
		
		// The bonuses are armor 10, temperature 35 and stamina +2, the only positive stamina value
		// among this clothing.
		ArmorBonusWorn = 10;
		TempBonusWorn = 35;
		StaminaBonusWorn = 2;
		
		// Three entries are added in order: 5 cloth, 5 hide and 1 string, totalling 11 units.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 5;
		ItemsNeededToCraft.Add (item1);
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 5;
		ItemsNeededToCraft.Add (item2);
		Inventory_String item3 = new Inventory_String(); item3.ItemAmount = 1;
		ItemsNeededToCraft.Add (item3);
	}
}
