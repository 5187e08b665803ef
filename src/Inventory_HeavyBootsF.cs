/*
 * Defines the female shoes-slot heavy boots through constructor assignments to inherited
 * Inventory_Item fields. Unlike most items here it also sets RadiationBonusWorn, to 0. It mirrors
 * Inventory_HeavyBootsM except for the ID, the names, the texture, the clothing type and the tab.
 */
using UnityEngine;

public class Inventory_HeavyBootsF : Inventory_Item
{
	public Inventory_HeavyBootsF()
	{
		ItemID = 157;
		ItemName = "Heavy boots F";
		PluralName = "Heavy boots F";
		ItemDescription = "Extra protection, not very agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/heavyBootsF", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full at 4000.
		ItemMaxHealth = 4000;
		CurrentHealth = 4000;
		DoesHideHairWhenWorn = false;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Shoes;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 50;
		
		// The boots trade armor 25 for a stamina penalty of -20, the same penalty as the armor
		// vests.
		ArmorBonusWorn = 25;
		TempBonusWorn = 10;
		StaminaBonusWorn = -20;
		RadiationBonusWorn = 0;
		
		// The recipe uses no cloth: it adds 5 hide, 3 iron ingots and 5 string, 13 units in three
		// entries.
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 5;
		ItemsNeededToCraft.Add (item2);
		Inventory_IronIngot item3 = new Inventory_IronIngot(); item3.ItemAmount = 3;
		ItemsNeededToCraft.Add (item3);
		Inventory_String item4 = new Inventory_String(); item4.ItemAmount = 5;
		ItemsNeededToCraft.Add (item4);
	}
}
