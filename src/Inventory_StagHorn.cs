/*
 * Describes the stag horn as a plain stacking material that is not consumable, not degradable and
 * not wearable. This constructor sets no recipe or cooking data.
 */
using UnityEngine;

public class Inventory_StagHorn : Inventory_Item {

	public Inventory_StagHorn(){
		ItemID = 45;
		
		//Main
		ItemName = "Stag horn";
		PluralName = "Stag horns";
		ItemDescription = "Useful for crafting.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/stagHorn", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		// Both health values are zero, which matches ItemDegradable being false.
		ItemMaxHealth = 0;
		CurrentHealth = 0;

        //Wearability
        ItemWearable = false;

        InventoryItemTypeObject = InventoryItemType.None;
	}
}
