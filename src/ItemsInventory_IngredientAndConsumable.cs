/*
 * Defines a set of concrete inventory items, each a subclass of Inventory_Item whose constructor
 * only assigns inherited fields: ID, singular and plural names, description, a texture loaded by
 * path, stacking, health and wear flags, and food values such as HungerHealAmount and
 * ExperienceGainAmount. Each constructor call runs Resources.Load again and builds an independent
 * object with no shared state. Constructing an apple pie also constructs a wheat and an apple
 * item, which become its crafting recipe. The empty item models bare hands, with punch and kick
 * animation states and a random animation side picked at construction and again through
 * setAnimParam.
 */
using System;
using UnityEngine;

public class Inventory_Apple : Inventory_Item 
{
    public Inventory_Apple()
    {
        ItemID = 1;
        ItemName = "Apple";
        PluralName = "Apples";
        ItemDescription = "A fresh picked juicy apple.";
        ItemMainUsageButton = string.Empty;
        // Resources.Load takes a path under a Resources folder without a file extension; if no
        // asset is found or it is not a Texture2D, the as cast leaves ItemTexture null instead of
        // throwing.
        ItemTexture = Resources.Load("Images/Consumables/apple", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true; //true for arrows
        ItemAmount = 1;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        fireTime = 0.75f;
        // Marking the apple as ConsumableFood with a HungerHealAmount of 3 places it at the low
        // end of the food values in this file, where cooked meats range from 10 to 80.
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 3;
    }
}

public class Inventory_ApplePie : Inventory_Item 
{
    public Inventory_ApplePie()
    {
        ItemID = 9;
        ItemName = "Apple Pie";
        PluralName = "Apple Pies";
        ItemDescription = "Healthy and delicious.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/apple-pie", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true; //true for arrows
        ItemAmount = 1;
        ItemConsumable = false; //food/medkit
        ItemDegradable = false;
        ItemMaxHealth = 75;
        CurrentHealth = 75;
        ItemWearable = false;
        ItemCraftable = true;
        CraftTimePer = 3;
        CraftingTabType = "Consumables";
        // The recipe holds whole item instances and uses each one's ItemAmount as the quantity
        // needed, so one pie takes 1 wheat and 2 apples.
        Inventory_Wheat b = new Inventory_Wheat();
        b.ItemAmount = 1;
        Inventory_Apple b2 = new Inventory_Apple();
        b2.ItemAmount = 2;
        // This relies on the base class having created the ItemsNeededToCraft list before this
        // constructor body runs, since Add on a null list would throw; the order of adding sets
        // the order of the recipe entries.
        ItemsNeededToCraft.Add(b);
        ItemsNeededToCraft.Add(b2);
    }
}

public class Inventory_Carrot : Inventory_Item 
{
    public Inventory_Carrot()
    {
        ItemID = 2;
        ItemName = "Carrot";
        ItemDescription = "Looks like a burger but really a carrot.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/burger", typeof(Texture2D)) as Texture2D;
        // Unlike the other foods in this file, the carrot is not stackable, so each carrot item
        // keeps an ItemAmount of 1.
        ItemIsStackable = false; //true for arrows
        ItemAmount = 1;
        ItemConsumable = true; //food/medkit
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        // Effects are stored as a flat string list in name then amount order, so here Hunger is
        // followed by 15 and in NegativeEffects Hygiene by 5; keeping each pair adjacent keeps
        // names and amounts lined up.
        PositiveEffects.Add("Hunger");
        PositiveEffects.Add("15");
        NegativeEffects.Add("Hygiene");
        NegativeEffects.Add("5");
    }
}

public class Inventory_CookedBearMeat : Inventory_Item
{
    public Inventory_CookedBearMeat()
    {
        ItemID = 13;
        ItemName = "Cooked bear meat";
        // For meats the plural form is the same text as the singular name.
        PluralName = "Cooked bear meat";
        ItemDescription = "Looks tasty.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/cookedBearMeat", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true;
        ItemAmount = 1;
        ExperienceGainAmount = 80;
        ItemConsumable = false;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        ItemConsumable = true;
        HungerHealAmount = 10;
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 30;
    }
}

public class Inventory_CookedBeef : Inventory_Item
{
    public Inventory_CookedBeef()
    {
        ItemID = 57;
        ItemName = "Cooked beef";
        PluralName = "Cooked beef";
        ItemDescription = "Juicy cooked steak.";
        ItemMainUsageButton = string.Empty;
        // Beef, boar, rabbit and hound meat all load the cooked bear meat texture path, so they
        // share one image.
        ItemTexture = Resources.Load("Images/Consumables/cookedBearMeat", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true;
        ItemAmount = 1;
        ExperienceGainAmount = 50;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        ItemConsumable = true;
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 25;
    }
}

public class Inventory_CookedBoarMeat : Inventory_Item
{
    public Inventory_CookedBoarMeat()
    {
        ItemID = 16;
        ItemName = "Cooked boar meat";
        PluralName = "Cooked boar meat";
        ItemDescription = "Looks tasty, but not filling.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/cookedBearMeat", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true;
        ItemAmount = 1;
        ExperienceGainAmount = 38;
        ItemConsumable = false;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        ItemConsumable = true;
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 20;
    }
}

public class Inventory_CookedChicken : Inventory_Item
{
    public Inventory_CookedChicken()
    {
        ItemID = 53;
        ItemName = "Cooked chicken";
        PluralName = "Cooked chicken";
        ItemDescription = "Delicious chicken.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/cookedChicken", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true;
        ItemAmount = 1;
        ExperienceGainAmount = 30;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        ItemConsumable = true;
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 15;
    }
}

public class Inventory_CookedRabbitMeat : Inventory_Item
{
    public Inventory_CookedRabbitMeat()
    {
        ItemID = 52;
        ItemName = "Cooked rabbit meat";
        PluralName = "Cooked rabbit meat";
        ItemDescription = "Looks tasty, but not filling.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/cookedBearMeat", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true;
        ItemAmount = 1;
        ExperienceGainAmount = 20;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        ItemConsumable = true;
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 10;
    }
}

public class Inventory_Empty : Inventory_Item
{
    public Inventory_Empty()
    {
        // ID 0 with a transparent texture stands for an empty hand: it is wearable, can be used on
        // objects tagged enemy, and attacks with a Punching primary and Kicking secondary state,
        // each with a fire time of 0.9.
        ItemID = 0;
        ItemName = "empty";
        ItemDescription = string.Empty;
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/UI/Transparent", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = false; //true for arrows
        ItemAmount = 1;
        ItemConsumable = false; //food/medkit
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = true;
        WeaponAnimationState = "Punching";
        WeaponSecondaryAnimationState = "Kicking";
        fireTime = 0.9f;
        secondaryFireTime = 0.9f;
        // The full UnityEngine qualifier is needed because using System also brings System.Random
        // into scope. Random.value lies in the range 0 to 1, so each side has about even odds and
        // animParam ends as -1 or 1, never 0.
        if(UnityEngine.Random.value < 0.5f)
        {
            animParam = -1.0f;
        }else
        {
            animParam = 1.0f;
        }
        TagsUsableWith.Add("enemy");
    }

    /// <summary>
    /// Repeats the constructor's coin flip so the side can be picked again after construction; it
    /// changes only animParam.
    /// </summary>
    override public void setAnimParam()
    {
        if(UnityEngine.Random.value < 0.5f)
        {
            animParam = -1.0f;
        }else
        {
            animParam = 1.0f;
        }
    }
}

public class Inventory_HoundMeat : Inventory_Item
{
    public Inventory_HoundMeat()
    {
        ItemID = 86;
        ItemName = "Hound meat";
        PluralName = "Hound meat";
        ItemDescription = "Increases training speed.";
        ItemMainUsageButton = string.Empty;
        ItemTexture = Resources.Load("Images/Consumables/cookedBearMeat", typeof(Texture2D)) as Texture2D;
        ItemIsStackable = true;
        ItemAmount = 1;
        // Experience and hunger values here are both 80; the hunger value is the largest in this
        // file, and the experience value matches cooked bear meat.
        ExperienceGainAmount = 80;
        ItemConsumable = false;
        ItemDegradable = false;
        ItemMaxHealth = 0;
        CurrentHealth = 0;
        ItemWearable = false;
        InventoryItemTypeObject = InventoryItemType.ConsumableFood;
        ItemConsumable = true; //food/medkit
        //NEW STUFF
        HungerHealAmount = 80;
    }
}
