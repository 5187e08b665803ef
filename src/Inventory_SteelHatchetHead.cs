/*
 * Describes the steel hatchet head, a stacking material worth 80 experience. It is crafted under
 * the Steel tab with a CraftTimePer of 10.
 */
using UnityEngine;

public class Inventory_SteelHatchetHead : Inventory_Item {

	public Inventory_SteelHatchetHead(){
		ItemID = 61;
		
		//Main
		ItemName = "Steel hatchet head";
		PluralName = "Steel hatchet heads";
		ItemDescription = "Used for making hatchets.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/steelHatchetHead", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 80;

		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
		
		//Craftability
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Steel";
		
		Inventory_SteelIngot SteelIngot = new Inventory_SteelIngot();
		// This overrides the ingot constructor's default amount of 1, so the recipe asks for two
		// steel ingots. That is one more than the hammer head needs.
		SteelIngot.ItemAmount = 2;
		ItemsNeededToCraft.Add(SteelIngot);
	}
}
