/*
 * Describes the steel ingot, a stacking, non-degrading material worth 110 experience. This
 * constructor defines no recipe of its own. The arrow tip, hammer head, hatchet head, machete
 * blade and pickaxe head each construct an ingot as their crafting ingredient.
 */
using UnityEngine;

public class Inventory_SteelIngot : Inventory_Item {
	
	public Inventory_SteelIngot(){
		ItemID = 47;
		
		//Main
		ItemName = "Steel ingot";
		PluralName = "Steel ingots";
		ItemDescription = "Can be used for crafting.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/steelIngot", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;

		ExperienceGainAmount = 110;

		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
