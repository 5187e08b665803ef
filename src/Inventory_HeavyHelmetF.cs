/*
 * Defines the female heavy helmet, a non-stackable head clothing item listed under the Female
 * Clothing crafting tab. The constructor sets display text, durability, wear bonuses and a recipe.
 * The recipe is built by creating one instance of each ingredient item and setting its ItemAmount
 * to the count required.
 */
using UnityEngine;

public class Inventory_HeavyHelmetF : Inventory_Item {
	
	
	public Inventory_HeavyHelmetF () {
		
		ItemID = 159; 
		ItemName = "Heavy helmet F";
		PluralName = "Heavy helmets F";
		ItemDescription = "High protection, low agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/heavyHelmetM", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		// Max and current health both start at 5000, so a freshly built helmet is at full
		// durability.
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Female;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Head;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Female Clothing";
		
		ExperienceGainAmount = 50;
		ArmorBonusWorn = 40;
		TempBonusWorn = 3;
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
