/*
 * Defines hound horn as a stackable raw material with no recipe. Each crushed hound horn craft
 * takes one of it.
 */
using UnityEngine;

public class Inventory_HoundHorn : Inventory_Item {


	public Inventory_HoundHorn(){
		ItemID = 114;
		ItemName = "Hound horn";
		PluralName = "Hound horns";
		ItemDescription = "Useful when crushed.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/houndHorn",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
    }
}
