/*
 * Describes the wooden arrow as an inventory item by setting inherited item fields in its
 * constructor. It is a stackable, craftable piece of arrow ammunition that is not consumed,
 * degraded or worn.
 */
using UnityEngine;

public class Inventory_WoodenArrow : Inventory_Item
{
	public Inventory_WoodenArrow ()
	{
		// Identification
		ItemID = 73;
		ItemName = "Wooden arrow";
		PluralName = "Wooden arrows";
		ItemDescription = "Simple headless arrow.";
		ItemMainUsageButton = "";
		// Resources.Load looks up this path under a Resources folder and gives null if nothing
		// matches, so ItemTexture can end up null.
		ItemTexture = (Texture2D) Resources.Load("Images/Materials/arrowShaft", typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 10;
		
		// Consuming
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		// Wearing
		ItemWearable = false;
		
		// Weapon
		ItemAmmoType = Inventory_Item.InventoryAmmoType.Arrow;
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.None;
		
		// Craftable
		ItemCraftable = true;
		
		// TypeOfItem
		CraftTimePer = 1f;
		CraftingTabType = "Weaponry";
		
		// Items needed to craft
		Inventory_Feather Feather = new Inventory_Feather();
		// Each ingredient is its own new instance, and its ItemAmount is the count of that item in
		// the recipe. Here that is one feather and one wooden stick per arrow.
		Feather.ItemAmount = 1;
		ItemsNeededToCraft.Add(Feather);
		
		Inventory_WoodenStick WoodenStick = new Inventory_WoodenStick();
		WoodenStick.ItemAmount = 1;
		ItemsNeededToCraft.Add(WoodenStick);
		
		DamageMultiplier = 1f;
	}
}
