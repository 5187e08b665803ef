/*
 * Describes wheat as a plain stacking material that is not consumable, degradable or wearable. The
 * same word serves as both its singular and plural name.
 */
using UnityEngine;

public class Inventory_Wheat : Inventory_Item {
	
	public Inventory_Wheat()
	{
		ItemID = 8;
		
		//Main
		ItemName = "Wheat";
		PluralName = "Wheat";
		ItemDescription = "Handy for making some food.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/wheat", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		// Zero health goes with ItemDegradable being false.
		CurrentHealth = 0;

        //Wearability
        ItemWearable = false;

	}
}
