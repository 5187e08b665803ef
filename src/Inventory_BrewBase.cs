/*
 * Defines the brew base item, crafted in the Brews tab from 10 crushed bone and one glass vial
 * over 5 crafting time. It is not consumable or stackable, has a glass vial as its reusable part,
 * and serves as an ingredient in the defense brew recipe.
 */
using UnityEngine;

public class Inventory_BrewBase : Inventory_Item
{
	public Inventory_BrewBase()
	{
		ItemID = 112;
		ItemName = "Brew base";
		PluralName = "Brew base";
		ItemDescription = "Base mix for all brews";
		ItemMainUsageButton = string.Empty;
		ItemTexture = Resources.Load("Images/Brews/vialBoneBase", typeof(Texture2D)) as Texture2D;
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 10;
		ItemConsumable = false;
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
		CraftTimePer = 5;
		CraftingTabType = "Brews";
		
		Inventory_CrushedBone cb = new Inventory_CrushedBone();
		cb.ItemAmount = 10;
		Inventory_GlassVial gv = new Inventory_GlassVial();
		gv.ItemAmount = 1;
		
		ItemsNeededToCraft.Add(cb);
		ItemsNeededToCraft.Add(gv);
	}
	
	public override void setAnimParam()
	{
		animParam = 1.0f;
	}
}
