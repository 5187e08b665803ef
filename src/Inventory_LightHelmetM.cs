/*
 * Defines the male light helmet for the Male Clothing tab. Its constructor sets the inherited item
 * fields, then adds three ingredients to ItemsNeededToCraft: 3 animal hide, 3 iron ingots and 2
 * string.
 */
using UnityEngine;

public class Inventory_LightHelmetM : Inventory_Item {
	
	
	public Inventory_LightHelmetM () {
		
		ItemID = 151; 
		ItemName = "Light helmet M";
		PluralName = "Light helmets M";
		ItemDescription = "Low protection but agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Clothing/lightHelmetM", typeof (Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = false;
		
		ItemDegradable = true;
		ItemMaxHealth = 3000;
		// CurrentHealth starts equal to ItemMaxHealth at 3000, so a new helmet is at full
		// durability.
		CurrentHealth = 3000;
		DoesHideHairWhenWorn = false;
		
		ItemWearable = false;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Clothing;
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Male;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Head;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Male Clothing";
		
		ExperienceGainAmount = 30;
		ArmorBonusWorn = 20;
		TempBonusWorn = 3;
		StaminaBonusWorn = 5;
		RadiationBonusWorn = 0;
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 3;
		ItemsNeededToCraft.Add(b);
		
		Inventory_IronIngot a = new Inventory_IronIngot();
		a.ItemAmount = 3;
		ItemsNeededToCraft.Add(a);
		
		Inventory_String c = new Inventory_String();
		c.ItemAmount = 2;
		ItemsNeededToCraft.Add(c);
		
		
	}
}
