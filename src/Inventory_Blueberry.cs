/*
 * Defines the blueberry as a stackable food item whose constructor fills inherited fields, so
 * every new instance reloads its icon and starts with an amount of 1.
 */
using UnityEngine;

public class Inventory_Blueberry : Inventory_Item {
	
	// Use this for initialization
	public Inventory_Blueberry () {
		
		ItemID = 14; 
		ItemName = "Blueberry";
		PluralName = "Blueberries";
		ItemDescription = "Not very filling, but taste nice.";
		ItemMainUsageButton = string.Empty;
		// Resources.Load returns null when no asset exists at this path, and the cast then leaves
		// ItemTexture null.
		ItemTexture = (Texture2D) Resources.Load("Images/Consumables/blueberry", typeof (Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		HungerHealAmount = 3;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		
		fireTime = .75f;
		
		IsFeedableToAnimals = true;
		
		ItemCraftable = false;
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.ConsumableFood;
	}
}
