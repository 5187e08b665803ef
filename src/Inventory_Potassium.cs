/*
 * Sets up potassium as a stackable pill ingredient that does not wear, by filling the inherited
 * item fields in its constructor.
 */
using UnityEngine;

public class Inventory_Potassium : Inventory_Item {

	public Inventory_Potassium(){
		ItemID = 22;
		
		//Main
		ItemName = "Potassium";
		// The singular and plural names match, like iodine's.
		PluralName = "Potassium";
		ItemDescription = "Useful for making pills.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/potassium", typeof(Texture2D));
		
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
