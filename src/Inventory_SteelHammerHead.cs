/*
 * Describes the steel hammer head, a stacking material worth 80 experience. It is crafted under
 * the Steel tab with a CraftTimePer of 10.
 */
using UnityEngine;

public class Inventory_SteelHammerHead : Inventory_Item {
	
	public Inventory_SteelHammerHead(){
		ItemID = 59;
		
		//Main
		ItemName = "Steel hammer head";
		PluralName = "Steel hammer heads";
		ItemDescription = "Used for making hammers.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/steelHammerHead", typeof(Texture2D));
		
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
		
		// The recipe entry is a newly constructed steel ingot, and its ItemAmount gives the
		// quantity needed. Here that is one ingot, the same as the ingot constructor's own
		// default.
		Inventory_SteelIngot SteelIngot = new Inventory_SteelIngot();
		SteelIngot.ItemAmount = 1;
		ItemsNeededToCraft.Add(SteelIngot);
	}
}
