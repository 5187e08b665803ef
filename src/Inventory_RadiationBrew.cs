/*
 * Defines a consumable brew that follows the shared brew layout. The constructor sets identity,
 * consumable fields, neutral weapon values and a two-ingredient recipe, then tags it
 * ConsumableBrew, and setAnimParam holds animParam at 1.0. It differs from the other brews in ID,
 * names, texture, HungerHealAmount and the second ingredient.
 */
using UnityEngine;

public class Inventory_RadiationBrew : Inventory_Item
{
	public Inventory_RadiationBrew()
	{
		ItemID = 132;
		ItemName = "Radiation brew";
		PluralName = "Radiation brews";
		ItemDescription = "Restore your radiation instant.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Brews/radiationBrew", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		
		ItemConsumable = true;
		// Set to 100, like the energy and temperature-resist brews; the memory, speed and strength
		// brews set 0.
		HungerHealAmount = 100;
		CurrentHealth = 1;
		// A new Inventory_GlassVial object is created per brew and kept in isReusable.
		isReusable = new Inventory_GlassVial ();
		
		// The weapon-related values are neutral: a zero multiplier, empty animation states and 1.0
		// timings.
		DamageMultiplier = 0.0f;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		
		WeaponAnimationState = string.Empty;
		WeaponSecondaryAnimationState = string.Empty;
		
		fireTime = 1.0f; secondaryFireTime = 1.0f;
		animParam = 1.0f;
		
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Brews";
		// Recipe of 1 brew base plus 10 cactus, 11 units, the largest brew recipe here.
		Inventory_BrewBase item1 = new Inventory_BrewBase(); item1.ItemAmount = 1;
		Inventory_Cactus item2 = new Inventory_Cactus(); item2.ItemAmount = 10;
		
		ItemsNeededToCraft.Add (item1);
		ItemsNeededToCraft.Add (item2);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	/// <summary>
	/// Assigns 1.0, the same as the constructor, so calls never change the value.
	/// </summary>
	public override void setAnimParam ()
	{
		animParam = 1.0f;
	}
}
