/*
 * Defines the female cloth shirt, a torso-slot item configured by constructor assignments to
 * inherited Inventory_Item fields. Unlike the leather jacket, it does not assign
 * CanWearVestTooWithThis, so that flag keeps its inherited value. Its stat modifiers equal those
 * of the cloth pants.
 */
using UnityEngine;

public class Inventory_FemaleShirt1 : Inventory_Item
{
	public Inventory_FemaleShirt1()
	{
		ItemID = 137;
		ItemName = "Cloth shirt F";
		PluralName = "Cloth shirts F";
		ItemDescription = "Warm but not durable.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/femaleShirt1", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Max and current durability both start at 3000.
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Female;
		InventoryClothingItemSlot = InventoryClothingSlot.Torso;
		
		// These are light bonuses: armor 3, temperature 10 and stamina -1.
		ArmorBonusWorn = 3;
		TempBonusWorn = 10;
		StaminaBonusWorn = -1;
		
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Female Clothing";
		ExperienceGainAmount = 80;
		
		// Two entries are added, 3 cloth then 2 string, for 5 units.
		Inventory_Cloth item1 = new Inventory_Cloth(); item1.ItemAmount = 3;
		ItemsNeededToCraft.Add (item1);
		Inventory_String item2 = new Inventory_String(); item2.ItemAmount = 2;
		ItemsNeededToCraft.Add (item2);
	}
}
