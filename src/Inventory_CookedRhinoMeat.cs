/*
 * Defines cooked rhino meat as a stackable ConsumableFood item through its constructor, which sets
 * the inherited fields to 50 hunger restored, 50 experience and both health values 0, so it has no
 * durability.
 */
using UnityEngine;

public class Inventory_CookedRhinoMeat : Inventory_Item {
	
	// Use this for initialization
	public Inventory_CookedRhinoMeat () {
		
		ItemID = 124; 
		ItemName = "Cooked rhino meat";
		PluralName = "Cooked rhino meat";
		ItemDescription = "Juicy cooked meat.";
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
		
		HungerHealAmount = 50;
	}
}
