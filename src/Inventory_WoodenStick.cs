/*
 * Describes the wooden stick, a stacking material worth 5 experience. It is crafted under the
 * Materials tab from one log with a CraftTimePer of 3.
 */
using UnityEngine;

public class Inventory_WoodenStick : Inventory_Item
{
    public Inventory_WoodenStick()
    {
        ItemID = 72;

        //Main
        ItemName = "Wooden stick";
        PluralName = "Wooden sticks";
        ItemDescription = "Useful for crafting.";
        ItemMainUsageButton = string.Empty;

        //Made up of
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/woodenStick", typeof(Texture2D));

        //Stacking
        ItemIsStackable = true;
        ItemAmount = 1;

        ExperienceGainAmount = 5;

        //Degradability
        ItemConsumable = false;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;

        //Wearability
        ItemWearable = false;

        InventoryItemTypeObject = InventoryItemType.None;

        //Craftability
        ItemCraftable = true;
        CraftTimePer = 3;
        CraftingTabType = "Materials";

        // Constructing this ingredient runs the log constructor, which in turn constructs a coal.
        // So one wooden stick builds three item objects in all.
        Inventory_WoodLogs WoodenLog = new Inventory_WoodLogs();
        WoodenLog.ItemAmount = 1;
        ItemsNeededToCraft.Add(WoodenLog);

        // Together with the single-log recipe, one craft is set to give five sticks.
        AmountCrafted = 5;
    }
}
