/*
 * Sets up the brewing spoon as a stackable item that does not wear, crafted in the Steel tab from
 * a steel ingot with CraftTimePer 5, and gives 40 experience.
 */
using UnityEngine;

public class Inventory_BrewingSpoon : Inventory_Item {

	public Inventory_BrewingSpoon(){
		ItemID = 41;
		
		//Main
		ItemName = "Brewing spoon";
		PluralName = "Brewing spoons";
		ItemDescription = "Used for stirring brews.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/brewingSpoon", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 40;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
		
		//Craftability
		ItemCraftable = true;
		// The time of 5 matches the iron tool heads; the cauldron is set to 10.
		CraftTimePer = 5;
		CraftingTabType = "Steel";
		
		// One steel ingot per spoon.
		Inventory_SteelIngot SteelIngot = new Inventory_SteelIngot();
		SteelIngot.ItemAmount = 1;
		// The ingredient is a fresh instance, so its ItemAmount of 1 applies to this recipe alone.
		ItemsNeededToCraft.Add(SteelIngot);
	}
}
