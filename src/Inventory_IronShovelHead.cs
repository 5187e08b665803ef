/*
 * Defines the iron shovel head as a stackable material crafted in the Iron tab with a craft time
 * of 5.
 */
using UnityEngine;

public class Inventory_IronShovelHead : Inventory_Item {


	public Inventory_IronShovelHead(){
		ItemID = 95;
		ItemName = "Iron shovel head";
		PluralName = "Iron shovel heads";
		ItemDescription = "Used for making shovels.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironShovelHead",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 40;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 5f;
		CraftingTabType = "Iron";
		// Each craft takes five iron ingots and gives 40 experience.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		ironIngot.ItemAmount = 5;
		// AmountCrafted is not assigned here, so the yield per craft is whatever value
		// Inventory_Item gives it.
		ItemsNeededToCraft.Add(ironIngot);
    }
}
