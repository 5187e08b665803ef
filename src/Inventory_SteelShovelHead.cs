using UnityEngine;

/// <summary>
/// Needs 5 steel ingots. Starting from ores, that means 5 steel ores, so 15 iron ore and 10 coal,
/// plus five smelts in a forge.
/// </summary>
public class Inventory_SteelShovelHead : Inventory_Item
{
    public Inventory_SteelShovelHead()
    {
        ItemID = 97; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Steel shovel head";//sets item name
        PluralName = "Steel shovel heads";//Sets its plural name, obviosly.
        ItemDescription = "Used for making shovels.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Materials/steelShovelHead", typeof(Texture2D)); //sets the texture
        ItemIsStackable = true;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 80; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 0; // item max helth used for tools to be used multiple time
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        ItemWearable = false; // states if the item is wearable;

        //These are to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 10;
        CraftingTabType = "Steel";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item.
        //You can also set the amounts needed per item.
        Inventory_SteelIngot itemNeeded = new Inventory_SteelIngot();
        itemNeeded.ItemAmount = 5;
        ItemsNeededToCraft.Add(itemNeeded);


        //Everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item and in other items.
    }
}
