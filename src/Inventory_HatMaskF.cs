/*
 * Defines the female mask-slot hat mask through constructor assignments to inherited
 * Inventory_Item fields. It mirrors Inventory_HatMaskM apart from the ID, the names, the clothing
 * type and the crafting tab, and both load the same texture path. It hides hair when worn, as the
 * balaclavas do.
 */
using UnityEngine;

public class Inventory_HatMaskF : Inventory_Item
{
	public Inventory_HatMaskF()
	{
		ItemID = 162;
		ItemName = "Hat mask F";
		PluralName = "Hat mask F";
		ItemDescription = "Very warm for the elements.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/headMaskM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full at 2000, the lowest of the clothing here.
		ItemMaxHealth = 2000;
		CurrentHealth = 2000;
		DoesHideHairWhenWorn = true;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Mask;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 40;
		
		// The item is almost pure warmth: armor 2, temperature 25 and no stamina change.
		ArmorBonusWorn = 2;
		TempBonusWorn = 25;
		StaminaBonusWorn = 0;
		
		// The recipe adds 7 cloth and 1 string, 8 units.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 7;
		ItemsNeededToCraft.Add (item1);
		Inventory_String item2 = new Inventory_String(); item2.ItemAmount = 1;
		ItemsNeededToCraft.Add (item2);
	}
}
