/*
 * Defines a consumable brew item. The constructor sets identity, consumable fields, neutral
 * weapon-style values and a two-ingredient recipe, then tags the item ConsumableBrew, and
 * setAnimParam keeps animParam at 1.0. The other brew classes share this structure and differ in
 * ID, names, texture, HungerHealAmount and second ingredient.
 */
using UnityEngine;

public class Inventory_EnergyBrew : Inventory_Item
{
	public Inventory_EnergyBrew()
	{
		ItemID = 113;
		ItemName = "Energy brew";
		PluralName = "Energy brews";
		ItemDescription = "Restore energy instantly.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Brews/energyBrew", typeof(Texture2D));
		
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		
		ItemConsumable = true;
		HungerHealAmount = 100;
		// CurrentHealth is 1, and no ItemMaxHealth or ItemDegradable is assigned, unlike the
		// clothing items.
		CurrentHealth = 1;
		// Each brew instance holds its own new Inventory_GlassVial object in isReusable.
		isReusable = new Inventory_GlassVial ();
		
		// The weapon-style fields are neutralised: the multiplier is 0, the animation state names
		// are empty, and both fire times and animParam are 1.0.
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
		// Both ingredients are created before either is added, so the list order is 1 brew base,
		// then 5 blueberries.
		Inventory_BrewBase item1 = new Inventory_BrewBase(); item1.ItemAmount = 1;
		Inventory_Blueberry item2 = new Inventory_Blueberry(); item2.ItemAmount = 5;
		
		ItemsNeededToCraft.Add (item1);
		ItemsNeededToCraft.Add (item2);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	/// <summary>
	/// Assigns the same 1.0 that the constructor sets, so repeated calls leave animParam unchanged.
	/// </summary>
	public override void setAnimParam ()
	{
		animParam = 1.0f;
	}
}
