using UnityEngine;

/// <summary>
/// Crafted in the Misc tab from 3 animal hide and 3 string. Both animation state names are empty,
/// so no left or right click state is named for it.
/// </summary>
public class Inventory_EmptyWaterskin : Inventory_Item
{
    public Inventory_EmptyWaterskin()
    {
        ItemID = 130; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Empty waterskin";//sets item name
        PluralName = "Empty waterskin";//Sets its plural name, obviosly.
        ItemDescription = "Good for carrying liquids.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Tools/waterskin", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        isReusable = null; // if the item is a tag item that needs acces to all toher items this must be set to null so everything get chekced.
        ItemConsumable = false; // states if the item is consumable
        HungerHealAmount = 0; // states the amount the users health will go up when eating this item
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 5; // item max helth used for tools to be used multiple time
        ItemDegradableSecsPerDamage = 0; // this is mainly used for armor updates every so many seconds lower the items health.
        DamageMultiplier = 0.0f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
        ItemWearable = false; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on

        //These are to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 5;
        CraftingTabType = "Misc";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale
        ExperienceGainAmount = 15; // states experince gain amount when the player equips this item

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item.
        //You can also set the amounts needed per item.
        Inventory_AnimalHide itemNeededToCraft = new Inventory_AnimalHide();
        itemNeededToCraft.ItemAmount = 3;
        Inventory_String itemNeededToCraft2 = new Inventory_String();
        itemNeededToCraft2.ItemAmount = 3;

        ItemsNeededToCraft.Add(itemNeededToCraft);
        ItemsNeededToCraft.Add(itemNeededToCraft2);

        //These are all for tools; these are all animation classes that are used to make something happen when the user left or right clicks on this item while its in the users 
        //hand
        WeaponAnimationState = string.Empty; // states animation state when the user left clicks.
        WeaponSecondaryAnimationState = string.Empty;// states animation state when the user right clicks.
        fireTime = 1; // states the time the animation will take for an leftclick animation
        secondaryFireTime = 1; // states the amount of time the animation will take for an rightclick animation
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()

        //the is the function that would set your animation paremater
        //everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item.
    }
    /// <summary>
    /// Keeps animParam at 1.0, the same value the constructor sets.
    /// </summary>
    public override void setAnimParam()
    {
        animParam = 1.0f;
    }
}
