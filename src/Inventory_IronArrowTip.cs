/*
 * Sets up the iron arrow tip as a stackable part crafted in the Iron tab, with CraftTimePer 2,
 * giving 15 experience and five tips per craft.
 */
using UnityEngine;

public class Inventory_IronArrowTip : Inventory_Item {


	public Inventory_IronArrowTip(){
		ItemID = 38;
		ItemName = "Iron arrow tip";
		PluralName = "Iron arrow tips";
		ItemDescription = "Makes arrows more lethal.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironTip",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 15;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		// Two is less than the 5 set for the iron tool heads.
		CraftTimePer = 2f;
		CraftingTabType = "Iron";
		// One iron ingot yields five tips, as with the steel and ivory tips.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		ironIngot.ItemAmount = 1;
		ItemsNeededToCraft.Add(ironIngot);
		// With one ingot per craft, 3 ingots give 15 tips.
		AmountCrafted = 5;
	}
}
