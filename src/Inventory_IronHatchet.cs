using UnityEngine;

/// <summary>
/// Tool crafted in the Tools tab from 1 iron hatchet head and 2 wood logs. It starts at 8000 of
/// 8000 durability and has the longest list of usable tags in this set.
/// </summary>
public class Inventory_IronHatchet : Inventory_Item
{
    public Inventory_IronHatchet()
    {
        ItemID = 5; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Iron Hatchet";//sets item name
        PluralName = "Iron Hatchets";//Sets its plural name, obviosly.
        ItemDescription = "Strong and gets the job done.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Tools/ironHatchet", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 60; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = true; // states if the item is degradable
        ItemMaxHealth = 8000; // item max helth used for tools to be used multiple time
        CurrentHealth = 8000; // current health is the health left for the item this number will be updated while the user crafts the item
        ItemWearable = true; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on

        //These are only for items that are tools that can be used to hit things such as logs.
        InventoryItemTypeObject = InventoryItemType.Tool; // states invenotry item type that is used in the change affect methods. Such as Fuel for fuelables and Snare for snarables.

        //This is to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 10;
        CraftingTabType = "Tools";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item.
        //You can also set the amounts needed per item.
        Inventory_IronHatchetHead itemNeeded1 = new Inventory_IronHatchetHead();
        itemNeeded1.ItemAmount = 1;
        Inventory_WoodLogs itemNeeded2 = new Inventory_WoodLogs();
        itemNeeded2.ItemAmount = 2;


        ItemsNeededToCraft.Add(itemNeeded1);
        ItemsNeededToCraft.Add(itemNeeded2);

        //These are all for tools; these are all animation classes that are used to make something happen when the user left or right clicks on this item while its in the users 
        //hand
        WeaponAnimationState = "AttackingSword"; // states animation state when the user left clicks.
        WeaponSecondaryAnimationState = "Kicking";// states animation state when the user right clicks.
        fireTime = 1; // states the time the animation will take for an leftclick animation
        secondaryFireTime = 1; // states the amount of time the animation will take for an rightclick animation
        fireStaminaCost = -10;//states the amount the user will lose when left clicking
        // At 3.25 it is below the machete's 4.0 and above the hammer's 2.75.
        DamageMultiplier = 3.25f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()

        //the is the function that would set your animation paremater

        //This is to add certain tags that this item will work with.
        TagsUsableWith.Add("enemy");
        TagsUsableWith.Add("tree");
        TagsUsableWith.Add("cactus");
        TagsUsableWith.Add("BuildingFoundation");
        TagsUsableWith.Add("BuildingWood");
        TagsUsableWith.Add("Interactive");

    }
    /// <summary>
    /// Keeps animParam at 1.0, the same value as the constructor.
    /// </summary>
    public override void setAnimParam()
    {
        animParam = 1.0f;
    }
}
