/*
 * Defines a consumable brew using the same layout as the other brews. The constructor sets
 * identity, consumable fields, neutral weapon values and a two-ingredient recipe before setting
 * the type to ConsumableBrew, and setAnimParam holds animParam at 1.0. HungerHealAmount is 100 and
 * the second ingredient is crushed hound horn.
 */
using UnityEngine;

public class Inventory_TemperatureResistBrew : Inventory_Item
{
	public Inventory_TemperatureResistBrew()
	{
		ItemID = 116;
		ItemName = "Temperature resist brew";
		PluralName = "Temperature resist brews";
		ItemDescription = "Stops overheating for a while.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Brews/temperatureResistBrew", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		
		ItemConsumable = true;
		// Set to 100, as in the energy and radiation brews.
		HungerHealAmount = 100;
		CurrentHealth = 1;
		// Each brew creates and keeps its own Inventory_GlassVial object in isReusable.
		isReusable = new Inventory_GlassVial ();
		
		// The weapon-style settings are neutral: multiplier 0, empty animation state names, and
		// fire and animation timings of 1.0.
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
		// The recipe is 1 brew base plus 1 crushed hound horn, added in that order.
		Inventory_BrewBase item1 = new Inventory_BrewBase(); item1.ItemAmount = 1;
		Inventory_CrushedHoundHorn item2 = new Inventory_CrushedHoundHorn(); item2.ItemAmount = 1;
		
		ItemsNeededToCraft.Add (item1);
		ItemsNeededToCraft.Add (item2);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	/// <summary>
	/// Sets the constructor's value of 1.0 again, so animParam never changes through this call.
	/// </summary>
	public override void setAnimParam ()
	{
		animParam = 1.0f;
	}
}
