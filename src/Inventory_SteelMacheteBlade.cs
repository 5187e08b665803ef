/*
 * Describes the steel machete blade, a stacking material worth 80 experience. It is crafted under
 * the Steel tab with a CraftTimePer of 5.
 */
using UnityEngine;

public class Inventory_SteelMacheteBlade : Inventory_Item {

	public Inventory_SteelMacheteBlade(){

		ItemID = 66;
		
		//Main
		ItemName = "Steel machete blade";
		PluralName = "Steel machete blades";
		ItemDescription = "Used for making machetes.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/steelMacheteBlade", typeof(Texture2D));
		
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
		CraftTimePer = 5;
		CraftingTabType = "Steel";
		
		Inventory_SteelIngot SteelIngot = new Inventory_SteelIngot();
		// The recipe asks for five steel ingots, the largest ingot count among the steel parts
		// here, even though its CraftTimePer of 5 is half that of the hammer, hatchet and pickaxe
		// heads.
		SteelIngot.ItemAmount = 5;
		ItemsNeededToCraft.Add(SteelIngot);
	}
}
