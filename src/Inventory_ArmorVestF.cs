/*
 * Defines the female vest-slot armor item entirely in its constructor, by filling inherited
 * Inventory_Item fields. It sets identity, texture, durability, clothing category and slot, worn
 * stat modifiers, and a four-ingredient crafting recipe. Its values match Inventory_ArmorVestM
 * except for the ID, the names, the clothing type and the crafting tab.
 */
using UnityEngine;

public class Inventory_ArmorVestF : Inventory_Item
{
	public Inventory_ArmorVestF()
	{
		ItemID = 161;
		ItemName = "Armor vest F";
		PluralName = "Armor vest F";
		ItemDescription = "Heavy but good protection.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/armorVestM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Max and current durability both start at 7000, so a newly built vest is at full health.
		ItemMaxHealth = 7000;
		CurrentHealth = 7000;
		DoesHideHairWhenWorn = false;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Vest;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 100;
		
		// This is the heaviest protection in this set: armor 60 with a stamina penalty of -20.
		ArmorBonusWorn = 60;
		TempBonusWorn = 5;
		StaminaBonusWorn = -20;
		
		// Each ingredient is a fresh instance whose ItemAmount is the required count: 1 cloth + 5
		// hide + 5 ingots + 3 string = 14 units in four entries.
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
