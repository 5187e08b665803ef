/*
 * Defines the male light boots for the Shoes slot. They mirror the female boots in every stat and
 * recipe and differ only in ID 149, names, texture path, clothing type and crafting tab.
 */
using UnityEngine;

public class Inventory_LightBootsM : Inventory_Item {
	
	
	public Inventory_LightBootsM () {
		
		ItemID = 149; 
		ItemName = "Light boots M";
		PluralName = "Light boots M";
		ItemDescription = "Low protection but agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/lightBootsM", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 2000;
		CurrentHealth = 2000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Shoes;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 30;
		ArmorBonusWorn = 3;
		TempBonusWorn = 10;
		StaminaBonusWorn = 15;
		RadiationBonusWorn = 0;
		
		// Each ingredient is a new item instance whose ItemAmount is set afterwards to the
		// quantity a single craft consumes, here 5 hide.
		Inventory_AnimalHide c = new Inventory_AnimalHide();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add(c);
		
		
		Inventory_String a = new Inventory_String();
		a.ItemAmount = 5;
		ItemsNeededToCraft.Add(a);
		
		
	}
}
