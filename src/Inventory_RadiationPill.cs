/*
 * Defines the radiation pill item by setting inherited Inventory_Item fields in its constructor: a
 * stackable consumable that applies a Radiation effect and is crafted from potassium and iodine.
 */
using UnityEngine;

public class Inventory_RadiationPill : Inventory_Item
{
    public Inventory_RadiationPill()
    {
        ItemID = 80;
        ItemName = @"Radiation pill";
        PluralName = @"Radiation pills";
        ItemDescription = @"Helps resist radiation.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/radiationPill", typeof(Texture2D));
        ItemIsStackable = true;
        ItemAmount = 1;
        ExperienceGainAmount = 85;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;

        ItemConsumable = true;
        InventoryItemTypeObject = InventoryItemType.ConsumableEffect;
        // 3 * 60 gives an effect time of 180.
        ConsumableEffectTime = 3 * 60;
        InventoryItemConsumableEffectType = ConsumableEffectType.Radiation;
        ItemConsumable = true;
        HungerHealAmount = 0;

        ItemCraftable = true;
        CraftTimePer = 3;
        CraftingTabType = "Materials";
        // Each craft uses two potassium and two iodine and, through AmountCrafted, yields three
        // pills.
        ItemsNeededToCraft.Add(new Inventory_Potassium { ItemAmount = 2 });
        ItemsNeededToCraft.Add(new Inventory_Iodine { ItemAmount = 2 });
        AmountCrafted = 3;
    }
}
