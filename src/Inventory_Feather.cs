using UnityEngine;

/// <summary>
/// WeaponController finds and deducts this item by its name, so ItemName must stay "Feather".
/// </summary>
public class Inventory_Feather : Inventory_Item {

	public Inventory_Feather(){
		ItemID = 44;
		
		//Main
		ItemName = "Feather";
		PluralName = "Feathers";
		ItemDescription = "Used for arrows and fishing.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/feather", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
