/*
 * Defines the female radiation vest for the Vest slot under the Female Clothing tab. The
 * constructor sets display text, 4000 durability and the wear bonuses. It then appends four
 * ingredient instances to ItemsNeededToCraft, each with ItemAmount set to the count one craft
 * needs.
 */
using UnityEngine;

/// <summary>
/// Female vest item with a 35 radiation bonus, no armor, and a stamina value of -30.
/// </summary>
public class Inventory_RadiationJacketF : Inventory_Item {
	
	
	public Inventory_RadiationJacketF () {
		
		ItemID = 160; 
		ItemName = "Radiation vest F";
		PluralName = "Radiation vest F";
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
		InventoryClothingItemType = Inventory_Item.InventoryClothingType.Female;
		InventoryClothingItemSlot = Inventory_Item.InventoryClothingSlot.Vest;
		
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Female Clothing";
		
		ExperienceGainAmount = 100;
		ArmorBonusWorn = 0;
		TempBonusWorn = 5;
		StaminaBonusWorn = -30;
		// Only the two radiation vests set RadiationBonusWorn above 0; the helmets and boots set
		// it to 0 and the other clothing leaves it unset.
		RadiationBonusWorn = 35;
		
		Inventory_Cloth a = new Inventory_Cloth();
		a.ItemAmount = 1;
		ItemsNeededToCraft.Add(a);
		
		Inventory_AnimalHide b = new Inventory_AnimalHide();
		b.ItemAmount = 5;
		ItemsNeededToCraft.Add(b);
		
		// The recipe is 1 cloth, 5 hide, 5 lead bars and 3 string.
		Inventory_LeadBar c = new Inventory_LeadBar();
		c.ItemAmount = 5;
		ItemsNeededToCraft.Add(c);
		
		Inventory_String d = new Inventory_String();
		d.ItemAmount = 3;
		ItemsNeededToCraft.Add(d);
		
	}
}
