/*
 * Defines a consumable brew in the shared brew pattern. The constructor sets identity, consumable
 * fields, neutral weapon-style values and a recipe of one brew base plus one bear blood, then sets
 * the type ConsumableBrew. setAnimParam leaves animParam at 1.0, and HungerHealAmount is 0.
 */
using UnityEngine;

public class Inventory_StrengthBrew : Inventory_Item
{
	public Inventory_StrengthBrew()
	{
		ItemID = 122;
		ItemName = "Strength brew";
		PluralName = "Strength brews";
		ItemDescription = "Increase your damage temporarily.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Brews/strengthBrew", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		
		ItemConsumable = true;
		// Zero here, matching the memory and speed brews.
		HungerHealAmount = 0;
		CurrentHealth = 1;
		// A separate Inventory_GlassVial object is stored in isReusable for each brew.
		isReusable = new Inventory_GlassVial ();
		
		// DamageMultiplier is 0 on this brew, as on every brew here, whatever its description
		// says.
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
		// Two recipe entries, 1 brew base and 1 bear blood, added base first.
		Inventory_BrewBase item1 = new Inventory_BrewBase(); item1.ItemAmount = 1;
		Inventory_BearBlood item2 = new Inventory_BearBlood(); item2.ItemAmount = 1;
		
		ItemsNeededToCraft.Add (item1);
		ItemsNeededToCraft.Add (item2);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	/// <summary>
	/// Reassigns 1.0, identical to the constructor, so repeated calls have no visible effect.
	/// </summary>
	public override void setAnimParam ()
	{
		animParam = 1.0f;
	}
}
