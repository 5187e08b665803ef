/*
 * Describes the log, a stacking, non-degrading material. Its singular and plural names differ in
 * form ("Log" and "Wooden Logs"). It can be cooked with things tagged fire and, after a TimeToCook
 * of 3, turns into one coal.
 */
using UnityEngine;

public class Inventory_WoodLogs : Inventory_Item
{
    public Inventory_WoodLogs()
    {
        ItemID = 7;

        //Main
        ItemName = "Log";
        PluralName = "Wooden Logs";
        ItemDescription = "Material used for crafting";
        ItemMainUsageButton = string.Empty;

        //Made up of
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/woodlog", typeof(Texture2D));

        //Stacking
        ItemIsStackable = true;
        ItemAmount = 1;

        //Degradability
        ItemConsumable = false;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;

        //Wearability
        ItemWearable = false;

        //Cookability
        isCookable = true;
        TagsUsableWith.Add ("fire");
        TimeToCook = 3.0f;
        // Every log construction also constructs a coal as its cooking result. So building a log,
        // as the wooden stick recipe does, builds a coal too.
        ItemAfterCooked = new Inventory_Coal();
        ItemAfterCooked.ItemAmount = 1;
    }
}
