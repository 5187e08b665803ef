/*
 * Configures the boots entirely in the constructor, assigning inherited Inventory_Item fields in
 * groups: identity and texture, durability, the clothing category, slot and crafting tab, the worn
 * modifiers, and then the recipe. The only differences from the female version are the ID, the
 * names, the texture, Male instead of Female, and the tab name. RadiationBonusWorn is set
 * explicitly to 0.
 */
using UnityEngine;

/// <summary>
/// Male shoes-slot item, twin of Inventory_HeavyBootsF.
/// </summary>
public class Inventory_HeavyBootsM : Inventory_Item
{
	public Inventory_HeavyBootsM()
	{
		ItemID = 150;
		ItemName = "Heavy boots M";
		PluralName = "Heavy boots M";
		ItemDescription = "Extra protection, not very agile.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Clothing/heavyBootsM", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		
		//Clothing
		ItemConsumable = false;
		ItemDegradable = true;
		// Max and current durability both start at 4000, so a crafted pair begins at full health.
		ItemMaxHealth = 4000;
		CurrentHealth = 4000;
		DoesHideHairWhenWorn = false;
		ItemWearable = false;
		
		InventoryItemTypeObject = InventoryItemType.Clothing;
		InventoryClothingItemType = InventoryClothingType.Male;
		InventoryClothingItemSlot = InventoryClothingSlot.Shoes;
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Male Clothing";
		ExperienceGainAmount = 50;
		
		// The modifiers are armor 25, temperature 10 and stamina -20.
		ArmorBonusWorn = 25;
		TempBonusWorn = 10;
		StaminaBonusWorn = -20;
		RadiationBonusWorn = 0;
		
		// Ingredients are added in order as 5 hide, 3 ingots and 5 string, 13 units with no cloth.
		Inventory_AnimalHide item2 = new Inventory_AnimalHide(); item2.ItemAmount = 5;
		ItemsNeededToCraft.Add (item2);
		Inventory_IronIngot item3 = new Inventory_IronIngot(); item3.ItemAmount = 3;
		ItemsNeededToCraft.Add (item3);
		Inventory_String item4 = new Inventory_String(); item4.ItemAmount = 5;
		ItemsNeededToCraft.Add (item4);
	}
}
