/*
 * Sets up cloth as a stackable material for clothing that does not wear, by filling the inherited
 * item fields in its constructor.
 */
using UnityEngine;

public class Inventory_Cloth : Inventory_Item {

	public Inventory_Cloth(){
		ItemID = 6;
		
		//Main
		ItemName = "Cloth";
		// The plural is the same word, so counts of any size show "Cloth".
		PluralName = "Cloth";
		ItemDescription = "Useful for crafting clothing.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/cloth", typeof(Texture2D));
		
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
