/*
 * Sets up the strawberry as a stackable ConsumableFood that restores 3 hunger through
 * HungerHealAmount and can be fed to animals. No recipe is added and ItemCraftable is false.
 */
using UnityEngine;

public class Inventory_Strawberry : Inventory_Item
{
	public Inventory_Strawberry ()
	{
		ItemID = 58;
		ItemName = "Strawberry";
		PluralName = "Strawberries";
		ItemDescription = "Not very filling, but taste nice.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Consumables/strawberry", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		HungerHealAmount = 3;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		// fireTime is 0.75 here, whereas the deployables in this set use 0.5.
		fireTime = 0.75f;
		IsFeedableToAnimals = true;
		ItemCraftable = false;
		InventoryItemTypeObject = InventoryItemType.ConsumableFood;
	}
}
