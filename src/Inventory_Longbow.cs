using UnityEngine;

/// <summary>
/// Bow that shoots the first arrows of the inventory; a shot hits an enemy that the camera's centre
/// ray meets, with the Hunting damage and the arrow's DamageMultiplier added to its own.
/// </summary>
public class Inventory_Longbow : Inventory_Item
{
    public Inventory_Longbow()
    {
        ItemID = 56; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Longbow";//sets item name
        PluralName = "Longbows";//Sets its plural name, obviosly.
        ItemDescription = "A tall bow of bent wood.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Equippables/Weapons/longbow", typeof(Texture2D)); //sets the texture
        ItemIsStackable = false;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 60; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = true; // states if the item is degradable
        ItemMaxHealth = 8000; // item max helth used for tools to be used multiple time
        CurrentHealth = 8000; // current health is the health left for the item
        DamageMultiplier = 1.5f; // states the damage multiplier used; This is setting is for items that are used to attack such as tools and weapons.
        ItemWearable = true; // states if the item is wearable;
        ItemWornOn = string.Empty; // states what part its warn on

        //A bow charges while held down and shoots on release; it hits from afar.
        InventoryItemTypeObject = InventoryItemType.Bow;
        InventoryItemRangeType = InventoryRangeType.Range;
        TagsUsableWith.Add("enemy");
    }
}
