/*
 * Sets up the iron hammer head as a stackable part that does not wear, crafted in the Iron tab
 * from one iron ingot with CraftTimePer 5.
 */
using UnityEngine;

public class Inventory_IronHammerHead : Inventory_Item {


	public Inventory_IronHammerHead(){
		ItemID = 28;
		ItemName = "Iron hammer head";
		PluralName = "Iron hammer heads";
		ItemDescription = "Used for making hammers.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironHammerHead",typeof(Texture2D));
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
		// One iron ingot per head, as the steel hammer head takes one steel ingot.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		// With 4 ingots this recipe allows 4 heads, where the same stock makes only 2 hatchet
		// heads.
		ironIngot.ItemAmount = 1;
		ItemsNeededToCraft.Add(ironIngot);
	}
}
