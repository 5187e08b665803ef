/*
 * Describes the empty wooden bucket, a non-stackable Misc item. It is crafted from wood logs over
 * five seconds and has no consuming, wearing or weapon role. The water-filled bucket creates an
 * instance of this class for its own isReusable field.
 */
using UnityEngine;

public class Inventory_WoodenBucket : Inventory_Item
{
	public Inventory_WoodenBucket ()
	{
		// Identification
		ItemID = 42;
		ItemName = "Wooden bucket";
		PluralName = "Wooden buckets";
		ItemDescription = "Good for carrying liquids.";
		ItemMainUsageButton = "";
		ItemTexture = (Texture2D) Resources.Load("Images/Tools/woodenBucket", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 10;
		
		// Consuming
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemDegradableSecsPerDamage = 0;
		DamageMultiplier = 0f;
		
		// Wearing
		ItemWearable = false;
		ItemWornOn = "";
		
		
		// Weapon
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.None;
		WeaponAnimationState = "";
		WeaponSecondaryAnimationState = "";
		fireTime = 1;
		secondaryFireTime = 1;
		animParam = 1.0f;
		
		// Craftable
		ItemCraftable = true;
		
		// TypeOfItem
		CraftTimePer = 5f;
		CraftingTabType = "Misc";
		
		// Items needed to craft
		Inventory_WoodLogs WoodLogs = new Inventory_WoodLogs();
		// All three logs are one recipe entry with ItemAmount 3, not three separate entries in
		// ItemsNeededToCraft.
		WoodLogs.ItemAmount = 3;
		
		ItemsNeededToCraft.Add(WoodLogs);
	}
	
	// Change animation params based on weapons
	public override void setAnimParam()
	{
		// Sets the same value the constructor gives, so calling this on a bucket leaves animParam
		// at 1.
		animParam = 1f;
	}
}
