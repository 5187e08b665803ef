/*
 * Defines elephant brain as a stackable brew material that cannot be crafted.
 */
using UnityEngine;

public class Inventory_ElephantBrain : Inventory_Item {


	public Inventory_ElephantBrain(){
		ItemID = 117;
		ItemName = "Elephant brain";
		PluralName = "Elephant brain";
		ItemDescription = "Useful ingredient for brews.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/elephantBrain",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		// With ItemCraftable false, no recipe, craft time, tab or crafted amount is set.
		ItemCraftable = false;
    }
}
