/*
 * Defines fiber, a stackable material with no special item type, crafted in the Materials tab from
 * three sugar into one fiber with a craft time of 5.
 */
using UnityEngine;

public class Inventory_Fiber : Inventory_Item {


    public Inventory_Fiber()
    {
        ItemID = 139;
        ItemName = "Fiber";
        PluralName = "Fiber";
        ItemDescription = "Useful for crafting.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/fiber", typeof(Texture2D));
        ItemIsStackable = true;
        ItemAmount = 1;
        ItemConsumable = false;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
		ItemWearable = false;
		// Type None, unlike the ores in these files that mark themselves Smeltable, so fiber sets
		// no forge tag, cook time or cooked result.
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.None;
		ItemCraftable = true;
		CraftTimePer = 5f;
		CraftingTabType = "Materials";
		ExperienceGainAmount = 3;
		Inventory_Sugar sugar = new Inventory_Sugar();
		sugar.ItemAmount = 3;
		ItemsNeededToCraft.Add(sugar);
		AmountCrafted = 1;
    }

}
