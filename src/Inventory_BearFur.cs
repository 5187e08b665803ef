/*
 * Sets up bear fur as a stackable crafting material that does not wear, by filling the inherited
 * item fields in its constructor.
 */
using UnityEngine;

public class Inventory_BearFur : Inventory_Item {

	public Inventory_BearFur(){
		// ItemDetailsPrefab reads this ID from the selected-item string and looks the class up by
		// it.
		ItemID = 48;
		
		//Main
		ItemName = "Bear fur";
		PluralName = "Bear furs";
		ItemDescription = "Material used for crafting";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/bearFur", typeof(Texture2D));
		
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
