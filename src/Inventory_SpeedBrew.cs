/*
 * Defines a consumable brew with the common brew configuration. The constructor sets identity,
 * consumable fields, neutral weapon values and a two-ingredient recipe, and marks the item
 * ConsumableBrew. setAnimParam keeps animParam at 1.0. This brew sets HungerHealAmount to 0 and
 * uses crushed stag horn as its second ingredient.
 */
using UnityEngine;

public class Inventory_SpeedBrew : Inventory_Item
{
	public Inventory_SpeedBrew()
	{
		ItemID = 120;
		ItemName = "Speed brew";
		PluralName = "Speed brews";
		ItemDescription = "Increase your speed temporarily.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Brews/speedBrew", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		
		ItemConsumable = true;
		// Zero, as in the memory and strength brews.
		HungerHealAmount = 0;
		CurrentHealth = 1;
		// Each instance gets its own Inventory_GlassVial object in isReusable.
		isReusable = new Inventory_GlassVial ();
		
		// The weapon-style fields are neutralised: the multiplier is 0, both animation names are
		// empty, and both fire times are 1.0.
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
		// Recipe of 1 brew base and 1 crushed stag horn; both are created before being added in
		// that order.
		Inventory_BrewBase item1 = new Inventory_BrewBase(); item1.ItemAmount = 1;
		Inventory_CrushedStagHorn item2 = new Inventory_CrushedStagHorn(); item2.ItemAmount = 1;
		
		ItemsNeededToCraft.Add (item1);
		ItemsNeededToCraft.Add (item2);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	/// <summary>
	/// Sets the same 1.0 the constructor uses, so the value is stable across calls.
	/// </summary>
	public override void setAnimParam ()
	{
		animParam = 1.0f;
	}
}
