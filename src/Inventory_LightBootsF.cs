/*
 * Defines the female light boots, a non-stackable Shoes-slot clothing item with 2000 durability
 * under the Female Clothing tab. Its recipe is 5 animal hide and 5 string, with a CraftTimePer of
 * 10.
 */
using UnityEngine;

public class Inventory_LightBootsF : Inventory_Item {
	
	
	public Inventory_LightBootsF () {
		
		ItemID = 156; 
		ItemName = "Light boots F";
		PluralName = "Light boots F";
		ItemDescription = "Low protection but agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/lightBootsF", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 2000;
		CurrentHealth = 2000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Female;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Shoes;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Female Clothing";
		
		ExperienceGainAmount = 30;
		ArmorBonusWorn = 3;
		TempBonusWorn = 10;
		// The +15 stamina bonus is the highest of any clothing here, paired with only 3 armor.
		StaminaBonusWorn = 15;
		RadiationBonusWorn = 0;
		
		Inventory_AnimalHide c = new Inventory_AnimalHide();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add(c);
		
		
		Inventory_String a = new Inventory_String();
		a.ItemAmount = 5;
		ItemsNeededToCraft.Add(a);
		
		
	}
}
