/*
 * Defines ivory arrow tips as a stackable item crafted in the Materials tab from one ivory tusk
 * with a craft time of 5.
 */
using UnityEngine;

public class Inventory_IvoryArrowTip : Inventory_Item {


	public Inventory_IvoryArrowTip(){
		ItemID = 133;
		ItemName = "Ivory arrow tip";
		PluralName = "Ivory arrow tips";
		ItemDescription = "Makes arrows more lethal.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ivoryTip",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 25;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 5f;
		CraftingTabType = "Materials";

		Inventory_IvoryTusk ivoryTusk = new Inventory_IvoryTusk();
		ivoryTusk.ItemAmount = 1;
		ItemsNeededToCraft.Add(ivoryTusk);
		// One tusk gives five tips, so fifteen tips take three crafts and three tusks.
		AmountCrafted = 5;
    }

}
