/*
 * Defines item 93, a wooden paddle. It is a degradable, wearable tool with 5000 health and its own
 * attack animation timing and stamina cost. It is craftable in the Tools tab from wood logs and
 * string.
 */
using UnityEngine;

public class Inventory_WoodenPaddle : Inventory_Item
{

	public Inventory_WoodenPaddle ()
	{
		ItemID = 93;
		ItemName = "Wooden paddle";
		PluralName = "Wooden paddles";
		ItemDescription = "Needed to paddle boats.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Equippables/Tools/woodPaddle", typeof(Texture2D));
		ExperienceGainAmount = 35;
		ItemIsStackable = false;
		ItemAmount = 1;
		fireStaminaCost = -15;
		ItemConsumable = false;
		ItemDegradable = true;
		ItemMaxHealth = 5000;
		CurrentHealth = 5000;
		DamageMultiplier = 1.05f;
		ItemWearable = true;
		ItemWornOn = string.Empty;
		
		InventoryItemTypeObject = InventoryItemType.Tool;
		// Animation states
		WeaponAnimationState = "AttackingPickaxe";
		WeaponSecondaryAnimationState = string.Empty;
		fireTime = 1f;
		secondaryFireTime = 1f;
		animParam = 1f;
		
		TagsUsableWith.Add ("enemy");
		
		ItemCraftable = true;
		CraftTimePer = 10f;
		CraftingTabType = "Tools";
		// Each ingredient is a new item instance with ItemAmount set before it is added: 15 wood
		// logs and 5 string.
		Inventory_WoodLogs newReqItem1 = new Inventory_WoodLogs ();
		newReqItem1.ItemAmount = 15;
		
		Inventory_String newReqItem2 = new Inventory_String ();
		newReqItem2.ItemAmount = 5;
		
		ItemsNeededToCraft.Add (newReqItem1);
		ItemsNeededToCraft.Add (newReqItem2);
	}
	
	/// <summary>
	/// Resets animParam to 1, the same value the constructor sets.
	/// </summary>
	public override void setAnimParam ()
	{
		this.animParam = 1f;
	}
	
}
