/*
 * Defines item 4, a medium rucksack: one non-stackable unit, flagged consumable, with zero health
 * and no degradation. PluralName keeps the base default.
 */
using UnityEngine;

public class Inventory_Rucksack : Inventory_Item
{

	public Inventory_Rucksack ()
	{
		ItemID = 4;
		ItemName = "Medium Rucksack";
		ItemDescription = "Used to hold extra items.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Equippables/Gear/MediumRucksack", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = true;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
	}
}
