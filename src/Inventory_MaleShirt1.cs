/*
 * Defines the male cloth shirt, a Torso-slot item with 3000 durability instead of the jacket's
 * 5000. It has armor 3, TempBonusWorn 10 and a stamina cost of only -1.
 */
using UnityEngine;

public class Inventory_MaleShirt1 : Inventory_Item {
	
	
	public Inventory_MaleShirt1 () {
		
		ItemID = 138; 
		ItemName = "Cloth shirt M";
		PluralName = "Cloth shirts M";
		ItemDescription = "Warm but not durable.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/maleShirt1", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Torso;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 80;
		ArmorBonusWorn = 3;
		TempBonusWorn = 10;
		StaminaBonusWorn = -1;
		
		// Only two ingredients are added, 3 cloth and 2 string, so this recipe needs no animal
		// hide and fewer materials than the jacket.
		Inventory_Cloth a = new Inventory_Cloth();
		a.ItemAmount = 3;
		ItemsNeededToCraft.Add(a);
		
		Inventory_String b = new Inventory_String();
		b.ItemAmount = 2;
		ItemsNeededToCraft.Add(b);
		
		
	}
}
