/*
 * Describes the wolf skin as a plain stacking crafting material that is not consumable, degradable
 * or wearable. This constructor sets no recipe.
 */
using UnityEngine;

public class Inventory_WolfSkin : Inventory_Item {

	public Inventory_WolfSkin()
	{
		ItemID = 50;
		
		//Main
		ItemName = "Wolf skin";
		PluralName = "Wolf skins";
		ItemDescription = "Material used for crafting";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/wolfSkin", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		// Both health values are zero, consistent with ItemDegradable being false.
		CurrentHealth = 0;

        //Wearability
        ItemWearable = false;
       

	}
}
