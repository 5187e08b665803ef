using UnityEngine;

/// <summary>
/// Weapon crafted in the Weaponry tab from 1 iron machete blade and 1 animal hide. Its
/// DamageMultiplier of 4.0 is the highest among these items, and it starts at 8000 of 8000
/// durability.
/// </summary>
public class Inventory_IronMachete : Inventory_Item
{
    public Inventory_IronMachete()
    {
        ItemID = 67; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Iron machete";//sets item name
        PluralName = "Iron machetes";//Sets its plural name, obviosly.
        ItemDescription = "Strong, hand made machete.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Weapons/ironMachete", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 60; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = true; // states if the item is degradable
        ItemMaxHealth = 8000; // item max helth used for tools to be used multiple time
        CurrentHealth = 8000; // current health is the health left for the item this number will be updated while the user crafts the item
        // 4.0 is about 3.6 times the club's 1.1, while durability matches the hammer and the
        // hatchet.
        DamageMultiplier = 4.0f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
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
        // The value is negative, and the left click cost is the same as on the iron hammer and the
        // iron hatchet.
        fireStaminaCost = -10;//states the amount the user will lose when left clicking.
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()

        //the is the function that would set your animation paremater

        //This is to add certain tags that this item will work with.
        TagsUsableWith.Add("enemy");


        //This is to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 10;
        CraftingTabType = "Weaponry";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item.
        //You can also set the amounts needed per item.
        Inventory_IronMacheteBlade itemNeeded1 = new Inventory_IronMacheteBlade();
        itemNeeded1.ItemAmount = 1;
        Inventory_AnimalHide itemNeeded2 = new Inventory_AnimalHide();
        itemNeeded2.ItemAmount = 1;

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
