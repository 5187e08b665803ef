using UnityEngine;

/// <summary>
/// Raw meat that cooks over a fire into one cooked elephant meat. Its TimeToCook of 10 is the same
/// as raw rhino meat.
/// </summary>
public class Inventory_RawElephantMeat : Inventory_Item
{
    public Inventory_RawElephantMeat()
    {
        ItemID = 127; //initializes a new item NOTE: MUST BE AN UNIQUE ID
        ItemName = "Raw elephant meat";//sets item name
        PluralName = "Raw elephant meat";//Sets its plural name, obviosly.
        ItemDescription = "A very filling steak.";//sets the item description
        ItemMainUsageButton = string.Empty;//sets item usage button
        ItemTexture = (Texture2D)Resources.Load("Images/Consumables/rhinoMeat", typeof(Texture2D)); //sets the texture
        ItemIsStackable = true;// states if the item is stackable meaning if the user can pick up this item multiple time
        ItemAmount = 1; // states item amount
        ItemConsumable = false; // states if the item is consumable
        ItemDegradable = false; // states if the item is degradable
        ItemMaxHealth = 0; // item max helth used for tools to be used multiple time
        CurrentHealth = 0; // current health is the health left for the item this number will be updated while the user crafts the item
        ItemWearable = false; // states if the item is wearable;

        //These are variables used for cooking items.
        isCookable = true;
        // This tag string must match the fire's tag exactly, capitals included.
        TagsUsableWith.Add("fire");
        TimeToCook = 10;
        // A new cooked item is built each time this constructor runs. Its ItemAmount is set on the
        // next line, after construction, so the value written there wins.
        ItemAfterCooked = new Inventory_CookedElephantMeat();
        ItemAfterCooked.ItemAmount = 1;


        //Everything else is optional, but if you want to learn more about the variables read the comments in Invetory_Item and in other items.
    }
}
