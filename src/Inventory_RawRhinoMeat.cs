using UnityEngine;

/// <summary>
/// Raw meat that cooks over a fire into one cooked rhino meat, with a TimeToCook of 10.
/// </summary>
public class Inventory_RawRhinoMeat : Inventory_Item
{
    public Inventory_RawRhinoMeat()
    {
        ItemID = 123; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Raw rhino meat";//sets item name
        PluralName = "Raw rhino meat";//Sets its plural name, obviosly.
        ItemDescription = "Edible and useful for brews.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Consumables/rhinoMeat", typeof(Texture2D)); //sets the texture
        ItemIsStackable = true;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ExperienceGainAmount = 65; // states experince gain amount when the player equips this item
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 0; // item max helth used for tools to be used multiple time
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        ItemWearable = false; // states if the item is wearable;

        isCookable = true;
        // This tag string must match the fire's tag exactly, capitals included.
        TagsUsableWith.Add("fire");
        TimeToCook = 10;
        // ItemAfterCooked must hold the new object before its ItemAmount is set. One raw piece
        // gives one cooked piece.
        ItemAfterCooked = new Inventory_CookedRhinoMeat();
        ItemAfterCooked.ItemAmount = 1;

        //Everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item and in other items.
    }
}
