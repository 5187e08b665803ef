/*
 * Defines the defense brew, a consumable item of type ConsumableBrew crafted in the Brews tab from
 * one brew base and one raw rhino meat over 10 crafting time. Its recipe creates a fresh brew
 * base, which builds its own ingredient list in turn, and a glass vial is its reusable part.
 */
using UnityEngine;

public class Inventory_DefenseBrew : Inventory_Item
{
	public Inventory_DefenseBrew()
	{
		ItemID = 125;
		ItemName = "Defense brew";
		PluralName = "Defense brews";
		ItemDescription = "Increase your defense temporarily.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = Resources.Load("Images/Brews/defenseBrew", typeof(Texture2D)) as Texture2D;
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 35;
		ItemConsumable = true;
		HungerHealAmount = 0;
		CurrentHealth = 1;
		isReusable = new Inventory_GlassVial();
		DamageMultiplier = 0f;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		WeaponAnimationState = string.Empty;
		WeaponSecondaryAnimationState = string.Empty;
		fireTime = 1.0f;
		secondaryFireTime = 1.0f;
		animParam = 1.0f;
		
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Brews";

		Inventory_BrewBase bb = new Inventory_BrewBase();
		bb.ItemAmount = 1;

		Inventory_RawRhinoMeat rr = new Inventory_RawRhinoMeat();
		rr.ItemAmount = 1;

		ItemsNeededToCraft.Add(bb);
		ItemsNeededToCraft.Add(rr);
		
		InventoryItemTypeObject = InventoryItemType.ConsumableBrew;
	}
	
	public override void setAnimParam()
	{
		animParam = 1.0f;
	}
}
