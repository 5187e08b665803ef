/*
 * Defines a consumable brew item whose constructor sets identity, consumable fields, neutral
 * weapon-style values and a recipe of one brew base plus one other ingredient, then tags it
 * ConsumableBrew. setAnimParam keeps animParam at 1.0. HungerHealAmount is 0, which separates it
 * from the brews that set 100.
 */
using System;
using UnityEngine;

public class Inventory_MemoryBrew : Inventory_Item
{
	public Inventory_MemoryBrew()
	{
		ItemID = 118;
		ItemName = "Memory brew";
		PluralName = "Memory brews";
		ItemDescription = "Remember a new spawn location.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Brews/memoryBrew", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		
		ItemConsumable = true;
		// Zero here; the energy, radiation and temperature-resist brews set 100.
		HungerHealAmount = 0;
		CurrentHealth = 1;
		// Each brew holds its own new Inventory_GlassVial object in isReusable.
		isReusable = new Inventory_GlassVial ();
		
		// The weapon-style fields are neutral: the multiplier is 0, the animation names are empty,
		// and the timings are 1.0.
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
		// The recipe is 1 brew base and 1 elephant brain, added in that order.
		Inventory_BrewBase item1 = new Inventory_BrewBase(); item1.ItemAmount = 1;
		Inventory_ElephantBrain item2 = new Inventory_ElephantBrain(); item2.ItemAmount = 1;
		
		ItemsNeededToCraft.Add (item1);
		ItemsNeededToCraft.Add (item2);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	/// <summary>
	/// Reassigns the constructor's 1.0, so animParam stays constant.
	/// </summary>
	public override void setAnimParam ()
	{
		animParam = 1.0f;
	}
}
