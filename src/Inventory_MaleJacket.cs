/*
 * Defines the male leather jacket for the Torso slot. It shares the denim pants' 120 experience,
 * armor 9, TempBonusWorn 25 and 5000 durability, but has a smaller stamina penalty of -5.
 */
using UnityEngine;

public class Inventory_MaleJacket : Inventory_Item {
	
	
	public Inventory_MaleJacket () {
		
		ItemID = 141; 
		ItemName = "Leather jacket M";
		PluralName = "Leather jackets M";
		ItemDescription = "Warm for the elements";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/maleJacket", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Torso;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 120;
		ArmorBonusWorn = 9;
		TempBonusWorn = 25;
		StaminaBonusWorn = -5;
		
		// Like the female jacket, this sets CanWearVestTooWithThis to false.
		CanWearVestTooWithThis = false;
		
		// The recipe leans on hide, with 3 cloth, 5 animal hide and 5 string, while the pants use
		// mostly cloth.
		Inventory_Cloth a = new Inventory_Cloth();
		a.ItemAmount = 3;
		ItemsNeededToCraft.Add(a);
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 5;
		ItemsNeededToCraft.Add(b);
		
		Inventory_String c = new Inventory_String();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add(c);
		
		
	}
}
