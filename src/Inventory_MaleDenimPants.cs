/*
 * Defines the male denim pants, a non-stackable Pants-slot clothing item. Its constructor sets
 * text, 5000 durability, wear bonuses and a recipe of 10 cloth, 1 animal hide and 3 string.
 */
using UnityEngine;

public class Inventory_MaleDenimPants : Inventory_Item {
	
	
	public Inventory_MaleDenimPants () {
		
		ItemID = 143; 
		ItemName = "Denim pants M";
		PluralName = "Denim pants M";
		ItemDescription = "Warm for the elements";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/maleDenimPants", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Pants;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 120;
		ArmorBonusWorn = 9;
		TempBonusWorn = 25;
		// RadiationBonusWorn and DoesHideHairWhenWorn are not assigned here, so they keep whatever
		// values Inventory_Item gives them.
		StaminaBonusWorn = -10;
		
		Inventory_Cloth a = new Inventory_Cloth();
		a.ItemAmount = 10;
		ItemsNeededToCraft.Add(a);
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 1;
		ItemsNeededToCraft.Add(b);
		
		Inventory_String c = new Inventory_String();
		c.ItemAmount = 3;
		ItemsNeededToCraft.Add(c);
		
		
	}
}
