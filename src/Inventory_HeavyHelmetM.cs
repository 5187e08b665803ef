/*
 * Defines the male heavy helmet under the Male Clothing tab. It matches the female one in
 * durability, bonuses and recipe and differs in ID, names, clothing type and tab. Each constructor
 * call creates three new ingredient objects and adds them to ItemsNeededToCraft.
 */
using UnityEngine;

public class Inventory_HeavyHelmetM : Inventory_Item {
	
	
	public Inventory_HeavyHelmetM () {
		
		ItemID = 152; 
		ItemName = "Heavy helmet M";
		PluralName = "Heavy helmets M";
		ItemDescription = "High protection, low agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/heavyHelmetM", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Head;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 50;
		ArmorBonusWorn = 40;
		TempBonusWorn = 3;
		// The -10 stamina bonus comes with 40 armor, the highest armor among the helmets here.
		StaminaBonusWorn = -10;
		RadiationBonusWorn = 0;
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 3;
		ItemsNeededToCraft.Add(b);
		
		Inventory_SteelIngot a = new Inventory_SteelIngot();
		a.ItemAmount = 3;
		ItemsNeededToCraft.Add(a);
		
		Inventory_String c = new Inventory_String();
		c.ItemAmount = 2;
		ItemsNeededToCraft.Add(c);
		
		
	}
}
