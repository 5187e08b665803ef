/*
 * Describes a drinkable bucket of water that cannot be crafted. Its CurrentHealth and
 * ItemMaxHealth are both 5, so it starts full, and HungerHealAmount is set to 20. It keeps an
 * empty-bucket object in isReusable.
 */
using UnityEngine;

public class Inventory_WoodenBucketWater : Inventory_Item
{
	public Inventory_WoodenBucketWater ()
	{
		// Identification
		ItemID = 43;
		ItemName = "Wooden bucket of water";
		PluralName = "Wooden buckets of water";
		ItemDescription = "Good for carrying liquids.";
		ItemMainUsageButton = "";
		ItemTexture = (Texture2D) Resources.Load("Images/Tools/woodenBucketWater", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		CurrentHealth = 5;
		// Each water bucket builds its own Inventory_WoodenBucket, so no two water buckets share
		// one empty-bucket object.
		isReusable = new Inventory_WoodenBucket();
		
		// Consuming
		ItemConsumable = true;
		HungerHealAmount = 20;
		ItemDegradable = false;
		ItemMaxHealth = 5;
		ItemDegradableSecsPerDamage = 0;
		DamageMultiplier = 0f;
		
		// Wearing
		ItemWearable = false;
		ItemWornOn = "";
		
		
		// Weapon
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.ConsumableDrink;
		WeaponAnimationState = "";
		WeaponSecondaryAnimationState = "";
		fireTime = 1;
		secondaryFireTime = 1;
		animParam = 1.0f;
		
		// Craftable
		ItemCraftable = false;
	}
	
	// Change animation params based on weapons
	public override void setAnimParam()
	{
		// Resets animParam to 1, the value the constructor already set.
		animParam = 1f;
	}
}
