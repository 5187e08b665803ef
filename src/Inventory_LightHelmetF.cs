/*
 * Defines the female light helmet, a head-slot clothing item with 3000 durability. It has armor
 * 20, half the heavy helmet's 40, and takes a +5 stamina bonus in place of -10.
 */
using UnityEngine;

public class Inventory_LightHelmetF : Inventory_Item {
	
	
	public Inventory_LightHelmetF () {
		
		ItemID = 158; 
		ItemName = "Light helmet F";
		PluralName = "Light helmets F";
		ItemDescription = "Low protection but agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/lightHelmetM", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Female;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Head;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Female Clothing";
		
		ExperienceGainAmount = 30;
		ArmorBonusWorn = 20;
		TempBonusWorn = 3;
		StaminaBonusWorn = 5;
		RadiationBonusWorn = 0;
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 3;
		ItemsNeededToCraft.Add(b);
		
		// Iron ingots take the place of the steel ingots in the heavy helmet recipe, while the
		// hide and string counts stay the same.
		Inventory_IronIngot a = new Inventory_IronIngot();
		a.ItemAmount = 3;
		ItemsNeededToCraft.Add(a);
		
		Inventory_String c = new Inventory_String();
		c.ItemAmount = 2;
		ItemsNeededToCraft.Add(c);
		
		
	}
}
