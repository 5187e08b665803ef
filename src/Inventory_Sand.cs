using UnityEngine;

/// <summary>
/// Smelts in a forge into one molten glass. The glass vial recipe takes one molten glass, so each
/// vial costs one sand.
/// </summary>
public class Inventory_Sand : Inventory_Item
{
    public Inventory_Sand()
    {
        ItemID = 100; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Sand";//sets item name
        PluralName = "Sand";//Sets its plural name, obviosly.
        ItemDescription = "Useful material to smelt glass.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/sand", typeof(Texture2D)); //sets the texture
        ItemIsStackable = true;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 0; // item max helth used for tools to be used multiple time
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        ItemWearable = false; // states if the item is wearable;

        //These are variables used for smelting items.
        InventoryItemTypeObject = InventoryItemType.Smeltable;
        TagsUsableWith.Add("forge");
        TimeToCook = 10;
        // The amount is written after the object exists, so it overrides anything that object's
        // own constructor set.
        ItemAfterCooked = new Inventory_MoltenGlass();
        ItemAfterCooked.ItemAmount = 1;


        //Everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item and in other items.
    }
}
