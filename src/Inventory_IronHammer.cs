using UnityEngine;

/// <summary>
/// Tool crafted in the Tools tab from 1 iron hammer head and 2 wood logs. It starts at full
/// durability, 8000 of 8000, the same as the iron hatchet and the iron machete.
/// </summary>
public class Inventory_IronHammer : Inventory_Item
{
    public Inventory_IronHammer()
    {
        ItemID = 31; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Iron hammer";//sets item name
        PluralName = "Iron hammers";//Sets its plural name, obviosly.
        ItemDescription = "A tool used on anvils.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Tools/ironHammer", typeof(Texture2D)); //sets the texture
        ExperienceGainAmount = 60; // states experince gain amount when the player equips this item
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ItemConsumable = false; // states if the item is consumable
        fireStaminaCost = -10;//states the amount the user will lose when left clicking.
        ItemDegradable = true; // states if the item is degradable
        ItemMaxHealth = 8000; // item max helth used for tools to be used multiple time
        CurrentHealth = 8000; // current health is the health left for the item this number will be updated while the user crafts the item
        // At 2.75 it sits between the club's 1.1 and the hatchet's 3.25.
        DamageMultiplier = 2.75f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
        ItemWearable = true; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on


        //These are only for items that are tools that can be used to hit things such as metals.
        InventoryItemTypeObject = InventoryItemType.Tool; // states invenotry item type that is used in the change affect methods. Such as Fuel for fuelables and Snare for snarables.

        //These are all for tools; these are all animation classes that are used to make something happen when the user left or right clicks on this item while its in the users 
        //hand
        WeaponAnimationState = "AttackingPickaxe"; // states animation state when the user left clicks.
        WeaponSecondaryAnimationState = string.Empty;// states animation state when the user right clicks.
        fireTime = 1; // states the time the animation will take for an leftclick animation
        secondaryFireTime = 1; // states the amount of time the animation will take for an rightclick animation
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()

        //the is the function that would set your animation paremater

        //This is to add certain tags that this item will work with.
        TagsUsableWith.Add("enemy");

        // The recipe fields come after the tag setup. None of these assignments reads another, so
        // their order does not matter.
        ItemCraftable = true;
        CraftTimePer = 10;
        CraftingTabType = "Tools";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        // Each craft takes 1 head and 2 logs. This is the same log count as the iron hatchet.
        Inventory_IronHammerHead itemNeeded1 = new Inventory_IronHammerHead();
        itemNeeded1.ItemAmount = 1;
        Inventory_WoodLogs itemNeeded2 = new Inventory_WoodLogs();
        itemNeeded2.ItemAmount = 2;


        ItemsNeededToCraft.Add(itemNeeded1);
        ItemsNeededToCraft.Add(itemNeeded2);

        //everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item.
    }
    /// <summary>
    /// Keeps animParam at 1.0, matching the constructor.
    /// </summary>
    public override void setAnimParam()
    {
        animParam = 1.0f;
    }
}
