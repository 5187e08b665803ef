/*
 * Defines the compass as a single, non-stacking item that degrades, is flagged consumable and is
 * crafted under the Miscellaneous tab. The constructor fills in the inherited item fields group by
 * group. It then builds the recipe: it constructs an iron ingot, sets that ingot's amount to one
 * and adds it to the crafting requirements.
 */
using UnityEngine;

public class Inventory_Compass : Inventory_Item
{

    public Inventory_Compass()
    {
        ItemID = 81;

        //Main
        ItemName = "Compass";
        PluralName = "Compasses";
        ItemDescription = "Helps navigate around the island.";
        ItemMainUsageButton = string.Empty;

        //Made up of
        ItemTexture = (Texture2D)Resources.Load("Images/Tools/compass", typeof(Texture2D));

        //Stacking
        ItemIsStackable = false;
        ItemAmount = 1;

        ExperienceGainAmount = 40;

        //Degradability
        ItemDegradable = true;
        // Maximum and current health start equal, so a new compass begins undamaged.
        ItemMaxHealth = 750;
        CurrentHealth = 750;
        ItemDegradableSecsPerDamage = 3;

        //Wearability
        ItemWearable = false;

        //Consumability
        ItemConsumable = true;
        InventoryItemTypeObject = InventoryItemType.None;
        ConsumableEffectTime = 0;
        InventoryItemConsumableEffectType = ConsumableEffectType.None;
        ItemConsumable = true;
        HungerHealAmount = 0;

        //Craftability
        ItemCraftable = true;
        CraftTimePer = 5;
        CraftingTabType = "Miscellaneous";
        Inventory_IronIngot IronIngot = new Inventory_IronIngot();
        IronIngot.ItemAmount = 1;
        ItemsNeededToCraft.Add(IronIngot);
    }
}
