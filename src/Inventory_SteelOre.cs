using UnityEngine;

/// <summary>
/// This item is both craftable and smeltable. It is crafted from 3 iron ore and 2 coal, then
/// smelted in a forge into one steel ingot.
/// </summary>
public class Inventory_SteelOre : Inventory_Item
{
    public Inventory_SteelOre()
    {
        ItemID = 69; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Steel ore";//sets item name
        PluralName = "Steel ores";//Sets its plural name, obviosly.
        ItemDescription = "Can be used for smelting.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironOre", typeof(Texture2D)); //sets the texture
        ExperienceGainAmount = 20; // states experince gain amount when the player equips this item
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
        // Building this item also builds a steel ingot and its ingredients. None of those
        // constructors may create a SteelOre in turn, or construction would recurse without end.
        ItemAfterCooked = new Inventory_SteelIngot();
        ItemAfterCooked.ItemAmount = 1;

        //These are to let your item be craftable
        ItemCraftable = true;   
        CraftTimePer = 3;
        CraftingTabType = "Materials";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item. You can also set the amounts needed per item.
        Inventory_IronOre itemNeeded2 = new Inventory_IronOre();
        itemNeeded2.ItemAmount = 3;

        Inventory_Coal itemNeeded3 = new Inventory_Coal();
        itemNeeded3.ItemAmount = 2;

        ItemsNeededToCraft.Add(itemNeeded2);
        ItemsNeededToCraft.Add(itemNeeded3);


        //Everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item and in other items.
    }
}
