/*
 * Sets up the iron machete blade as a stackable part that does not wear, crafted in the Iron tab
 * from iron ingots with CraftTimePer 5.
 */
using UnityEngine;

public class Inventory_IronMacheteBlade : Inventory_Item {


	public Inventory_IronMacheteBlade(){
		ItemID = 30;
		ItemName = "Iron machete blade";
		PluralName = "Iron machete blades";
		ItemDescription = "Used for making machetes.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironMacheteBlade",typeof(Texture2D));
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
		// Five iron ingots per blade, the same count as the steel machete blade.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		// Five ingots is the largest iron count set in these recipes, the same as the cauldron's;
		// 10 ingots give 2 blades.
		ironIngot.ItemAmount = 5;
		ItemsNeededToCraft.Add(ironIngot);
	}
}
