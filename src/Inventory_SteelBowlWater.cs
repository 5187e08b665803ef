/*
 * Defines a steel bowl of water as a consumable drink that heals 20 hunger, refers to a new steel
 * bowl as its reusable item, and can be cooked with anything tagged "fire". The constructor picks
 * what cooking produces once per instance, so each bowl's cooked result is fixed when it is
 * created.
 */
using UnityEngine;

public class Inventory_SteelBowlWater : Inventory_Item 
{
	public Inventory_SteelBowlWater()
	{
            ItemID = 78;
            ItemName = "Steel bowl of water";
            PluralName = "Steel bowls of water";
            ItemDescription = "Good for heating liquids.";
            ItemMainUsageButton = string.Empty;
            ItemTexture = (Texture2D)Resources.Load ("Images/Tools/steelBowlWater", typeof(Texture2D));
            ItemIsStackable = false;
            ItemAmount = 1;
            CurrentHealth = 1;
			// Each bowl of water builds its own steel bowl, which also runs that class's texture
			// load.
			isReusable = new Inventory_SteelBowl();
            ItemConsumable = true;
            HungerHealAmount = 20;
            ItemDegradable = false;
            ItemMaxHealth = 5;
            ItemDegradableSecsPerDamage = 0;
            DamageMultiplier = 0;
            ItemWearable = false;
            ItemWornOn = string.Empty;
			InventoryItemTypeObject = InventoryItemType.ConsumableDrink;
            WeaponAnimationState = string.Empty;
            WeaponSecondaryAnimationState= string.Empty;
            fireTime = 1f;
            secondaryFireTime = 1f;
            animParam = 1f;
            ItemCraftable = false;
            isCookable = true;
            TagsUsableWith.Add("fire");
            TimeToCook = 3f;
            // The integer overload of Random.Range excludes the maximum, so theChance is 0 to 99.
            int theChance = Random.Range(0, 100);
            // Values 0–49 (50%) give an empty result, 50–74 (25%) give potassium, and 75–99 (25%)
            // give iodine.
            if (theChance < 50)
            {
                ItemAfterCooked = new Inventory_Empty();
                
            }
            else if (theChance < 75)
            {
                ItemAfterCooked = new Inventory_Potassium();
            }
            else
            {
                ItemAfterCooked = new Inventory_Iodine();
            }
            
            // Every branch above assigns ItemAfterCooked, so it is never null when its amount is
            // set to one.
            ItemAfterCooked.ItemAmount = 1;
        }

        /// <summary>
        /// Sets animParam back to the constructor's 1f.
        /// </summary>
        public override void setAnimParam()
        {
            animParam = 1f;
        }
}
