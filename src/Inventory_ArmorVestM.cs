/*
 * Defines the male vest-slot armor item by assigning inherited Inventory_Item fields in its
 * constructor. It sets identity, texture, durability, clothing slot, worn modifiers and a
 * four-entry recipe. Apart from the ID, the names, the clothing type and the tab, these are the
 * same values as Inventory_ArmorVestF.
 */
using UnityEngine;

public class Inventory_ArmorVestM : Inventory_Item
{
	public Inventory_ArmorVestM()
	{
		ItemID = 146;
		ItemName = "Armor vest M";
		PluralName = "Armor vest M";
		ItemDescription = "Heavy but good protection.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/armorVestM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Durability starts full, with max and current both at 7000.
		ItemMaxHealth = 7000;
		CurrentHealth = 7000;
		DoesHideHairWhenWorn = false;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Male;
		InventoryClothingItemSlot = InventoryClothingSlot.Vest;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Male Clothing";
		ExperienceGainAmount = 100;
		
		// Armor 60 is paired with a stamina penalty of -20, against the +5 temperature bonus.
		ArmorBonusWorn = 60;
		TempBonusWorn = 5;
		StaminaBonusWorn = -20;
		
		// The recipe list is filled in add order with cloth 1, hide 5, ingots 5 and string 3, for
		// 14 units in total.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 1;
		ItemsNeededToCraft.Add (item1);
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 5;
		ItemsNeededToCraft.Add (item2);
		Inventory_IronIngot item3 = new Inventory_IronIngot(); item3.ItemAmount = 5;
		ItemsNeededToCraft.Add (item3);
		Inventory_String item4 = new Inventory_String(); item4.ItemAmount = 3;
		ItemsNeededToCraft.Add (item4);
	}
}
