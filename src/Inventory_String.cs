/*
 * Describes string, a stacking material worth 5 experience. It is crafted under the Materials tab
 * with a CraftTimePer of 3.
 */
using UnityEngine;

public class Inventory_String : Inventory_Item {
	
	public Inventory_String()
	{
		ItemID = 70;
		
		//Main
		ItemName = "String";
		PluralName = "Strings";
		ItemDescription = "Useful for crafting.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/string", typeof(Texture2D));
		
		ExperienceGainAmount = 5;

		//Stacking
		ItemIsStackable = true;
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;

        //Wearability
        ItemWearable = false;

        InventoryItemTypeObject = InventoryItemType.None;

		//Craftability
		ItemCraftable = true;
		CraftTimePer = 3;
		CraftingTabType = "Materials";
		
		// Constructing a string also constructs an animal hide for the recipe. The hide's
		// ItemAmount is then set to the one hide required, and the hide is added as the only
		// ingredient.
		Inventory_AnimalHide AnimalHide = new Inventory_AnimalHide();
		AnimalHide.ItemAmount = 1;
		ItemsNeededToCraft.Add(AnimalHide);
	}
}
