/*
 * Defines the glassblowing pipe as a non-stackable, degradable tool that starts at its full 3000
 * health and is crafted in the Iron tab from two iron ingots.
 */
using UnityEngine;

public class Inventory_GlassblowingPipe : Inventory_Item {


	public Inventory_GlassblowingPipe(){
		ItemID = 103;
		ItemName = "Glassblowing pipe";
		PluralName = "Glassblowing pipes";
		ItemDescription = "Can be used for blowing glass.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/glassblowPipe",typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 30;
		ItemConsumable = false;
		ItemDegradable = true;
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 2f;
		CraftingTabType = "Iron";

		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		ironIngot.ItemAmount = 2;
		ItemsNeededToCraft.Add(ironIngot);
		AmountCrafted = 1;

		// Set false here and on the pestle and mortar, the other degradable tool with 3000 health,
		// while the material recipes in these files leave it unset.
		DoesDeductWhenCrafted = false;
    }

}
