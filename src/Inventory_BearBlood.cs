/*
 * Sets up bear blood as a stackable brew ingredient that does not wear, by filling the inherited
 * item fields in its constructor.
 */
using UnityEngine;

public class Inventory_BearBlood : Inventory_Item {

	public Inventory_BearBlood(){
		ItemID = 46;
		
		//Main
		ItemName = "Bear blood";
		// The singular and plural names match, so either form shows the same text.
		PluralName = "Bear blood";
		ItemDescription = "Useful ingredient for brews.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/bearBlood", typeof(Texture2D));
		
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
