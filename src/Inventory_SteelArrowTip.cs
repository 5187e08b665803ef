/*
 * Describes the steel arrow tip, a stacking material worth 25 experience. It is crafted under the
 * Steel tab from one steel ingot.
 */
using UnityEngine;

public class Inventory_SteelArrowTip : Inventory_Item {

	public Inventory_SteelArrowTip(){
		ItemID = 75;
		
		//Main
		ItemName = "Steel arrow tip";
		PluralName = "Steel arrow tips";
		ItemDescription = "Makes arrows more lethal.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/steelTip", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		ExperienceGainAmount = 25;

		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
		
		//Craftability
		ItemCraftable = true;
		CraftTimePer = 2;
		CraftingTabType = "Steel";
		
		// The ingredient is a full steel ingot instance, so constructing a tip also runs the ingot
		// constructor, and ItemAmount holds the required count.
		Inventory_SteelIngot SteelIngot = new Inventory_SteelIngot();
		SteelIngot.ItemAmount = 1;
		ItemsNeededToCraft.Add(SteelIngot);
		
		// Together with the single-ingot recipe above, one craft is set to give five tips.
		AmountCrafted = 5;
	}
}
