/*
 * Describes the steel pickaxe head, a stacking material worth 80 experience. It is crafted under
 * the Steel tab with a CraftTimePer of 10.
 */
using UnityEngine;

public class Inventory_SteelPickaxeHead : Inventory_Item {
	
	public Inventory_SteelPickaxeHead(){
		ItemID = 62;
		
		//Main
		ItemName = "Steel pickaxe head";
		PluralName = "Steel pickaxe heads";
		ItemDescription = "Used for making pickaxes";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/steelPickaxeHead", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 80;

		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
		
		//Craftability
		ItemCraftable = true;
		CraftTimePer = 10;
		CraftingTabType = "Steel";
		
		Inventory_SteelIngot SteelIngot = new Inventory_SteelIngot();
		// Setting the amount after construction replaces the ingot's default of 1, so the recipe
		// needs three steel ingots.
		SteelIngot.ItemAmount = 3;
		ItemsNeededToCraft.Add(SteelIngot);
	}
}
