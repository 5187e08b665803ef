/*
 * Defines iron nails as a stackable item crafted in the Iron tab from one iron ingot with a craft
 * time of 2.
 */
using UnityEngine;

public class Inventory_IronNail : Inventory_Item {


	public Inventory_IronNail(){
		ItemID = 92;
		ItemName = "Iron nail";
		PluralName = "Iron nails";
		ItemDescription = "Can be used for crafting.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironNail",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 10;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 2f;
		CraftingTabType = "Iron";
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		ironIngot.ItemAmount = 1;
		ItemsNeededToCraft.Add(ironIngot);
		// One ingot gives five nails, so twenty nails take four crafts and four ingots.
		AmountCrafted = 5;
    }

}
