/*
 * Sets up animal hide as a stackable crafting material that does not wear, by filling the
 * inherited item fields in its constructor.
 */
using UnityEngine;

public class Inventory_AnimalHide : Inventory_Item {

	public Inventory_AnimalHide(){
		ItemID = 3;
		
		//Main
		ItemName = "Animal hide";
		PluralName = "Animal hides";
		ItemDescription = "Material used for crafting";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/animalHide", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		// With zero max health, ItemDetailsPrefab leaves the health line blank for this item.
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
