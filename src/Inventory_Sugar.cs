/*
 * Defines sugar cane as a stackable, non-craftable crafting resource by setting inherited fields
 * in the constructor.
 */
using UnityEngine;

public class Inventory_Sugar : Inventory_Item
{
    public Inventory_Sugar()
    {
        ItemID = 135;
        ItemName = @"Sugar cane";
        PluralName = @"Sugar canes";
        ItemDescription = @"Useful crafting resource.";
        ItemMainUsageButton = string.Empty;
        // Resources.Load returns null when no asset exists at this path, leaving ItemTexture null.
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/sugarcane", typeof(Texture2D));
        ItemIsStackable = true;
        ItemAmount = 1;
        ItemConsumable = false;
        HungerHealAmount = 3;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;

        fireTime = 0.75f;
        ItemCraftable = false;
    }
}
