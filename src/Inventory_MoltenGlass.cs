using UnityEngine;

/// <summary>
/// Smelted from sand in a forge. Each glass vial takes one.
/// </summary>
public class Inventory_MoltenGlass : Inventory_Item {

	public Inventory_MoltenGlass(){
		ItemID = 18;
		
		//Main
		ItemName = "Molten glass";
		PluralName = "Molten glass";
		ItemDescription = "Can be blown into glassware.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/moltenGlass", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 30;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
