/*
 * Describes an inventory item as a flat set of public fields with defaults. Each concrete item is
 * a subclass whose parameterless constructor overwrites only the fields it needs. Crafting,
 * cooking, clothing, tool and weapon-animation data all sit on one object, so fields that don't
 * apply to an item keep their defaults. Items point to other Inventory_Item instances as crafting
 * ingredients or as the cooked result. setAnimParam is a virtual hook that does nothing here.
 */
using UnityEngine;
using System.Collections.Generic;

public class Inventory_Item
{
	
	/// <summary>
	/// Stays -1 unless a subclass assigns an ID.
	/// </summary>
	public int ItemID = -1;
	public string ItemName = "ItemName";
	/// <summary>
	/// Defaults separately from ItemName, so a subclass that sets only ItemName still reports
	/// "ItemNames" here.
	/// </summary>
	public string PluralName = "ItemNames";
	public string ShortName = string.Empty;
	public string ItemDescription = "ItemDescription";
	public string ItemMainUsageButton = "ItemUseText";
	public Texture2D ItemTexture;
	public bool ItemIsStackable;
	public int ItemAmount;
	public bool ItemDegradable;
	public int ItemDegradableSecsPerDamage;
	/// <summary>
	/// Health starts at 100 out of 100, and subclasses set both values together (0/0 for the
	/// rucksack, 5000/5000 for the paddle).
	/// </summary>
	public int ItemMaxHealth = 100;
	public int CurrentHealth = 100;
	public bool ItemConsumable;
	
	public int HungerHealAmount;
	
	public bool ItemWearable;
	
	public int UsesLeft = 1;
	public float DamageMultiplier;
	
	public string ItemWornOn = string.Empty;
	
	public bool ItemCraftable;
	public float CraftTimePer;
	//What items are needed to craft this item
	public List<Inventory_Item> ItemsNeededToCraft = new List<Inventory_Item> ();
	public string CraftingTabType;
	//How many items does 1 craft produce (i.e 2 steel tools)
	public int AmountCrafted = 1;
	//After this has been crafted, is it to be deducted from inventory? True by default
	public bool DoesDeductWhenCrafted = true;
	
	public float TimeToCook;
	/// <summary>
	/// Stays null unless a subclass assigns another item instance.
	/// </summary>
	public Inventory_Item ItemAfterCooked;
	
	public bool CanStoreItems;
	
	public int ExperienceGainAmount;
	
	public enum InventoryItemType
	{
		None,
		Gun,
		ConsumableFood,
		ConsumableDrink,
		ConsumableEffect,
		ConsumableBrew,
		Tool,
		Deployable,
		Smeltable,
		Bow,
		Clothing,
		FishingRod
	}
	
	public InventoryItemType InventoryItemTypeObject = InventoryItemType.None;
	
	public enum InventoryRangeType {
		Melee,
		Range}
	;
	
	public InventoryRangeType InventoryItemRangeType = InventoryRangeType.Melee;
	
	public enum InventoryClothingType
	{
		Male,
		Female}
	;

	public InventoryClothingType InventoryClothingItemType = InventoryClothingType.Male;

	public enum InventoryClothingSlot
	{
		None,
		Head,
		Mask,
		Torso,
		Pants,
		Shoes,
		Vest}
	;

	public InventoryClothingSlot InventoryClothingItemSlot = InventoryClothingSlot.None;
	
	public bool DoesHideHairWhenWorn;
	
	public int ArmorBonusWorn;
	
	public int TempBonusWorn;
	
	public int StaminaBonusWorn;

	public int RadiationBonusWorn;

	public enum InventoryLootToolType
	{
		None,
		Sharp,
		Saw,
		Knife,
		Shovel,
		FishingRod
	}
	
	public InventoryLootToolType InventoryItemLootToolType = InventoryLootToolType.None;
	
	public enum ConsumableEffectType
	{
		None,
		Radiation,
		Hunger,
		Temperature,
		Thirst,
		Oxygen}
	;
	
	public enum InventoryAmmoType {
		None,
		Arrow}
	;
	public InventoryAmmoType ItemAmmoType = InventoryAmmoType.None;
	
	public ConsumableEffectType InventoryItemConsumableEffectType = ConsumableEffectType.None;
	public float ConsumableEffectTime;
	
	public bool isCookable;
	public bool isTakeable = false;

	/// <summary>
	/// Holds an item reference, not a flag, and stays null unless a subclass assigns it.
	/// </summary>
	public Inventory_Item isReusable;
	
	public bool IsDestroyableInsteadOfTaking = false;
	
	/// <summary>
	/// Each instance gets its own list, so tags added by one subclass stay on that item only.
	/// </summary>
	public List<string> TagsUsableWith = new List<string> ();
	
	public bool CanWearVestTooWithThis = true;
	public List<string> PositiveEffects = new List<string> ();
	public List<string> NegativeEffects = new List<string> ();
	
	public bool IsFeedableToAnimals = false;
	
	// Animation-related properties
	public string WeaponAnimationState = "Idle";
	public string WeaponSecondaryAnimationState = "Idle";
	public float fireTime = 0.5f;
	public float secondaryFireTime = 0.5f;
	public float animParam;
	/// <summary>
	/// Negative by default (-10), and subclasses keep the sign, as the paddle does with -15.
	/// </summary>
	public int fireStaminaCost = -10;
	
	public bool RequiresFullVersion = false;
	
	/// <summary>
	/// The body is empty, so every value comes from the field initializers. Subclass constructors
	/// run after them and overwrite those values.
	/// </summary>
	public Inventory_Item ()
	{
		
	}
	
	/// <summary>
	/// Does nothing here. Subclasses override it to set animParam.
	/// </summary>
	public virtual void setAnimParam ()
	{
	}
}
