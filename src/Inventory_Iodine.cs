/*
 * Sets up iodine as a stackable pill ingredient that does not wear, by filling the inherited item
 * fields in its constructor.
 */
using UnityEngine;

public class Inventory_Iodine : Inventory_Item {

	public Inventory_Iodine(){
		ItemID = 23;
		
		//Main
		ItemName = "Iodine";
		PluralName = "Iodine";
		// Potassium has the same description and the same stackable setup with no wear.
		ItemDescription = "Useful for making pills.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/iodine", typeof(Texture2D));
		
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
