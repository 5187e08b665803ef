/*
 * Defines cooked elephant meat as a stackable food item that does not degrade. The constructor
 * sets its inherited fields to 65 hunger and 50 experience, which is more hunger than the 50 of
 * cooked rhino meat for the same experience.
 */
using UnityEngine;

public class Inventory_CookedElephantMeat : Inventory_Item {
	
	// Use this for initialization
	public Inventory_CookedElephantMeat () {
		
		ItemID = 128; 
		ItemName = "Cooked elephant meat";
		PluralName = "Cooked elephant meat";
		ItemDescription = "Juicy cooked, filling meat.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D) Resources.Load("Images/Consumables/cookedRhinoMeat", typeof (Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 50;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		
		ItemConsumable = true;
		
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.ConsumableFood;
		
		ItemConsumable = true;
		
		HungerHealAmount = 65;
	}
}
