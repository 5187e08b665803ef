/*
 * Defines the male mask-slot hat mask in its constructor by filling inherited Inventory_Item
 * fields for identity, durability, the hair-hiding flag, modifiers and recipe. It matches
 * Inventory_HatMaskF except for the ID, the names, the clothing type and the tab.
 */
using UnityEngine;

public class Inventory_HatMaskM : Inventory_Item
{
	public Inventory_HatMaskM()
	{
		ItemID = 144;
		ItemName = "Hat mask M";
		PluralName = "Hat mask M";
		ItemDescription = "Very warm for the elements.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/headMaskM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Max and current health are both 2000, so the mask starts undamaged.
		ItemMaxHealth = 2000;
		CurrentHealth = 2000;
		DoesHideHairWhenWorn = true;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Male;
		InventoryClothingItemSlot = InventoryClothingSlot.Mask;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Male Clothing";
		ExperienceGainAmount = 40;
		
		// The bonuses are armor 2, temperature 25 and stamina 0, which is warmth with nearly no
		// protection.
		ArmorBonusWorn = 2;
		TempBonusWorn = 25;
		StaminaBonusWorn = 0;
		
		// Two recipe entries, 7 cloth and 1 string, totalling 8 units.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 7;
		ItemsNeededToCraft.Add (item1);
		Inventory_String item2 = new Inventory_String(); item2.ItemAmount = 1;
		ItemsNeededToCraft.Add (item2);
	}
}
