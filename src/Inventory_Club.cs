using UnityEngine;

/// <summary>
/// Weapon that uses the pickaxe swing. Its DamageMultiplier of 1.1 is the lowest of the attacking
/// items in this set, and the iron machete's 4.0 is about 3.6 times it.
/// </summary>
public class Inventory_Club : Inventory_Item
{
    public Inventory_Club()
    {
        ItemID = 82; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Club";//sets item name
        PluralName = "Clubs";//Sets its plural name, obviosly.
        ItemDescription = "A simple club.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Weapons/WoodenClub", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 0; // item max helth used for tools to be used multiple time
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        DamageMultiplier = 1.1f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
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
        // The value is negative, as on the other tools here. At 25 it is the highest cost in this
        // set, against 10 on the iron tools.
        fireStaminaCost = -25;// states the amount the user will lose when left clicking.
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()

        //the is the function that would set your animation paremater
        TagsUsableWith.Add("enemy");
        TagsUsableWith.Add("tree");
        TagsUsableWith.Add("rock");
        //and everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item.
    }

    /// <summary>
    /// Resets animParam to the same 1.0 the constructor sets, so change both together.
    /// </summary>
    public override void setAnimParam()
    {
        animParam = 1.0f;
    }
}
