/*
 * Defines ivory tusk as a stackable raw material with no recipe. Each ivory arrow tip craft takes
 * one tusk.
 */
using UnityEngine;

public class Inventory_IvoryTusk : Inventory_Item {


	public Inventory_IvoryTusk(){
		ItemID = 126;
		ItemName = "Ivory tusk";
		PluralName = "Ivory tusks";
		ItemDescription = "Useful crafting material.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ivoryTusk",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		// Sets 50 experience even though ItemCraftable is never set true.
		ExperienceGainAmount = 50;
		ItemWearable = false;
    }

}
