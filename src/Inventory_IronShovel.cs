using UnityEngine;

/// <summary>
/// Tool crafted in the Tools tab from 1 iron shovel head and 2 wood logs. It digs what the island
/// offers into an empty wooden bucket.
/// </summary>
public class Inventory_IronShovel : Inventory_Item
{
    public Inventory_IronShovel()
    {
        ItemID = 60; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Iron shovel";//sets item name
        PluralName = "Iron shovels";//Sets its plural name, obviosly.
        ItemDescription = "Digs up what lies under the ground.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Tools/ironShovel", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 60; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = true; // states if the item is degradable
        ItemMaxHealth = 8000; // item max helth used for tools to be used multiple time
        CurrentHealth = 8000; // current health is the health left for the item
        ItemWearable = true; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on

        //These are only for items that are tools.
        InventoryItemTypeObject = InventoryItemType.Tool; // states invenotry item type that is used in the change affect methods.
        InventoryItemLootToolType = InventoryLootToolType.Shovel; // a shovel digs instead of hitting

        //This is to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 10;
        CraftingTabType = "Tools";//This is the crafting tab it would go under.

        Inventory_IronShovelHead itemNeeded1 = new Inventory_IronShovelHead();
        itemNeeded1.ItemAmount = 1;
        Inventory_WoodLogs itemNeeded2 = new Inventory_WoodLogs();
        itemNeeded2.ItemAmount = 2;

        ItemsNeededToCraft.Add(itemNeeded1);
        ItemsNeededToCraft.Add(itemNeeded2);

        //the animation of a dig
        WeaponAnimationState = "AttackingPickaxe"; // states animation state when the user left clicks.
        fireTime = 1; // states the time the animation will take for an leftclick animation
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()
    }
}
