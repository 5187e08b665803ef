using UnityEngine;

/// <summary>
/// Crafted in the Misc tab from 1 molten glass and 1 glassblowing pipe. Through the sand recipe,
/// that is one sand smelted in a forge per vial, plus the pipe listed in the recipe.
/// </summary>
public class Inventory_GlassVial : Inventory_Item
{
    public Inventory_GlassVial()
    {
        ItemID = 104; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Glass vial";//sets item name
        PluralName = "Glass vials";//Sets its plural name, obviosly.
        ItemDescription = "Used for storing brews.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Tools/glassVial", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 10; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 0; // item max helth used for tools to be used multiple time
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        ItemDegradableSecsPerDamage = 0; // this is mainly used for armor updates every so many seconds lower the items health.
        DamageMultiplier = 0.0f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
        ItemWearable = false; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on
        // The type is None here, unlike the smeltable and tool items in this set.
        InventoryItemTypeObject = InventoryItemType.None;// states invenotry item type that is used in the change affect methods. Such as Cookables etc.



        //These are all for tools; these are all animation classes that are used to make something happen when the user left or right clicks on this item while its in the users 
        //hand
        WeaponAnimationState = string.Empty; // states animation state when the user left clicks.
        WeaponSecondaryAnimationState = string.Empty;// states animation state when the user right clicks.
        fireTime = 1; // states the time the animation will take for an leftclick animation
        secondaryFireTime = 1; // states the amount of time the animation will take for an rightclick animation
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()

        //the is the function that would set your animation paremater

        //These are to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 5;
        CraftingTabType = "Misc";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item.
        //You can also set the amounts needed per item.
        Inventory_MoltenGlass itemNeededToCraft = new Inventory_MoltenGlass();
        itemNeededToCraft.ItemAmount = 1;
        Inventory_GlassblowingPipe itemNeededToCraft2 = new Inventory_GlassblowingPipe();
        itemNeededToCraft2.ItemAmount = 1;

        ItemsNeededToCraft.Add(itemNeededToCraft);
        ItemsNeededToCraft.Add(itemNeededToCraft2);

        //everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item.
    }
    /// <summary>
    /// Keeps animParam at 1.0, the same value as the constructor.
    /// </summary>
    public override void setAnimParam()
    {
        animParam = 1.0f;
    }
}
