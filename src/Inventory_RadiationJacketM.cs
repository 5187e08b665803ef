/*
 * Defines the male radiation vest. It matches the female version in every stat and recipe count
 * and differs only in ID 148, names, clothing type Male and the Male Clothing tab.
 */
using UnityEngine;

public class Inventory_RadiationJacketM : Inventory_Item {
	
	
	public Inventory_RadiationJacketM () {
		
		ItemID = 148; 
		ItemName = "Radiation vest M";
		PluralName = "Radiation vest M";
		ItemDescription = "Good protection from radiation.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/radiationJacketM", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 4000;
		CurrentHealth = 4000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Vest;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 100;
		ArmorBonusWorn = 0;
		TempBonusWorn = 5;
		// A -30 stamina bonus, the largest penalty of any item here, comes with 35 radiation
		// protection and no armor.
		StaminaBonusWorn = -30;
		RadiationBonusWorn = 35;
		
		Inventory_Cloth a = new Inventory_Cloth();
		a.ItemAmount = 1;
		ItemsNeededToCraft.Add(a);
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 5;
		ItemsNeededToCraft.Add(b);
		
		// Lead bars appear only in the two vest recipes, here 5 per craft alongside 1 cloth, 5
		// hide and 3 string.
		Inventory_LeadBar c = new Inventory_LeadBar();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add(c);
		
		Inventory_String d = new Inventory_String();
		d.ItemAmount = 3;
		ItemsNeededToCraft.Add(d);
		
	}
}
