/*
 * Defines the steel bowl as a non-stackable, non-consumable, non-degradable tool item. Its
 * constructor fills the inherited Inventory_Item fields. It can be crafted under the "Steel"
 * crafting tab, and the bowl of water item uses it as its reusable item.
 */
using UnityEngine;

public class Inventory_SteelBowl : Inventory_Item 
{
		public Inventory_SteelBowl()
		{
            ItemID = 79;
            ItemName = "Steel bowl";
            PluralName = "Steel bowls";
            ItemDescription = "Good for heating liquids.";
            ItemMainUsageButton = string.Empty;
            // Resources.Load returns null when no asset exists at this path under a Resources
            // folder, so the texture would then be null.
            ItemTexture = (Texture2D)Resources.Load ("Images/Tools/steelBowl", typeof(Texture2D));
            ItemIsStackable = false;
            ItemAmount = 1;
			ExperienceGainAmount = 40;
            ItemConsumable = false;
            ItemDegradable = false;
            ItemMaxHealth = 0;
            CurrentHealth = 0;
            ItemDegradableSecsPerDamage = 0;
            DamageMultiplier = 0;
            ItemWearable = false;
            ItemWornOn = string.Empty;
			InventoryItemTypeObject = InventoryItemType.None;
            WeaponAnimationState = string.Empty;
            WeaponSecondaryAnimationState= string.Empty;
            fireTime = 1f;
            secondaryFireTime = 1f;
            animParam = 1f;
            ItemCraftable = true;
            CraftTimePer = 5;
            CraftingTabType = "Steel";
            // The recipe is one ingredient entry whose amount is two, so crafting takes two steel
            // ingots.
            ItemsNeededToCraft.Add(new Inventory_SteelIngot { ItemAmount = 2 });
        }

        /// <summary>
        /// Sets animParam back to the 1f the constructor gives it.
        /// </summary>
        public override void setAnimParam()
        {
            animParam = 1f;
        }
}
