using UnityEngine;

/// <summary>
/// Smelted from iron ore in a forge. It is the ingredient for every part in the Iron tab.
/// </summary>
public class Inventory_IronIngot : Inventory_Item {

	public Inventory_IronIngot(){
		ItemID = 10;
		
		//Main
		ItemName = "Iron ingot";
		PluralName = "Iron ingots";
		ItemDescription = "Can be used for crafting.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/ironIngot", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 60;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
