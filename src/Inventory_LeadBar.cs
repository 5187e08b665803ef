using UnityEngine;

/// <summary>
/// Smelted from lead ore in a forge. Radiation jackets take five each.
/// </summary>
public class Inventory_LeadBar : Inventory_Item {

	public Inventory_LeadBar(){
		ItemID = 15;
		
		//Main
		ItemName = "Lead bar";
		PluralName = "Lead bars";
		ItemDescription = "Can be used for crafting.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/leadBar", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 50;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
