using UnityEngine;

/// <summary>
/// Fishing tool crafted in the Tools tab from 10 wood logs and 5 string. It starts at full
/// durability, with CurrentHealth equal to ItemMaxHealth at 3000, and it is marked degradable.
/// </summary>
public class Inventory_FlyFishingRod : Inventory_Item
{
    public Inventory_FlyFishingRod()
    {
        ItemID = 169; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Fly fishing rod";//sets item name
        PluralName = "Fly fishing rods";//Sets its plural name, obviosly.
        ItemDescription = "Used for fishing with feathers";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Tools/flyFishingRod", typeof(Texture2D)); //sets the texture
        ExperienceGainAmount = 35; // states experince gain amount when the player equips this item
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        // The value is negative, as on the other tools in this set. The rod costs 15, the iron
        // tools cost 10 and the club costs 25.
        fireStaminaCost = -15;//states the amount the user will lose when left clicking.
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = true; // states if the item is degradable
        ItemMaxHealth = 3000; // item max helth used for tools to be used multiple time
        CurrentHealth = 3000; // current health is the health left for the item this number will be updated while the user crafts the item
        DamageMultiplier = 1.0f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
        ItemWearable = true; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on

        //These are only for items that are tools that can be used to loot things and/or do things with interactive items such as fires.
        InventoryItemLootToolType = InventoryLootToolType.FishingRod; // states the loot type tool for this
        InventoryItemTypeObject = InventoryItemType.FishingRod; // states the loot type item type for this

        //These are all for tools; these are all animation classes that are used to make something happen when the user left or right clicks on this item while its in the users 
        //hand
        WeaponAnimationState = "AttackingPickaxe"; // states animation state when the user left clicks.
        WeaponSecondaryAnimationState = string.Empty;// states animation state when the user right clicks.
        fireTime = 1; // states the time the animation will take for an leftclick animation
        secondaryFireTime = 1; // states the amount of time the animation will take for an rightclick animation
        animParam = 1.0f;// an animation paremater that is used with the setAnimParam()
        // The rod lists only "enemy", which must match the target's tag exactly.
        TagsUsableWith.Add("enemy");

        //the is the function that would set your animation paremater

        //This is to let your item be craftable
        ItemCraftable = true;
        CraftTimePer = 10;
        CraftingTabType = "Tools";//This is the crafting tab it would go under. Look through various of items to see what tabs are avaibale

        //These variables are just for crafting and allow you to add items that need to be used to craft this certain item.
        //You can also set the amounts needed per item.
        Inventory_WoodLogs itemNeededToCraft = new Inventory_WoodLogs();
        itemNeededToCraft.ItemAmount = 10;
        Inventory_String itemNeededToCraft2 = new Inventory_String();
        itemNeededToCraft2.ItemAmount = 5;

        // String is added before logs, the reverse of the order they are declared. Anything that
        // reads ItemsNeededToCraft by index finds string at index 0.
        ItemsNeededToCraft.Add(itemNeededToCraft2);
        ItemsNeededToCraft.Add(itemNeededToCraft);


        //everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item.
    }
    /// <summary>
    /// Resets animParam to 1.0, matching the constructor.
    /// </summary>
    public override void setAnimParam()
    {
        animParam = 1.0f;
    }
}
