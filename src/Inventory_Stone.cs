/*
 * Describes stone as a plain stacking material that is not consumable, degradable or wearable. The
 * same word serves as both its singular and plural name.
 */
using UnityEngine;

public class Inventory_Stone : Inventory_Item {

	public Inventory_Stone(){
		ItemID = 11;
		
		//Main
		ItemName = "Stone";
		PluralName = "Stone";
		ItemDescription = "Small rocks from the earth.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/stone", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;

		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		// Zero health goes with ItemDegradable being false.
		ItemMaxHealth = 0;
		CurrentHealth = 0;

        //Wearability
        ItemWearable = false;


	}
}
