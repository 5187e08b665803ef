/*
 * Sets up the cactus as a stackable brew ingredient that does not wear, by filling the inherited
 * item fields in its constructor.
 */
using UnityEngine;

public class Inventory_Cactus : Inventory_Item {

	public Inventory_Cactus(){
		ItemID = 55;
		
		//Main
		ItemName = "Cactus";
		// The irregular plural is spelled out as a literal, not built from ItemName.
		PluralName = "Cacti";
		ItemDescription = "Useful ingredient for brews.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/cactus", typeof(Texture2D));
		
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
