/*
 * Describes raw rabbit meat as a stacking, non-degrading material that can be cooked when used
 * with something tagged fire, after a TimeToCook of 3.
 */
using UnityEngine;

public class Inventory_RawRabbitMeat : Inventory_Item {

	public Inventory_RawRabbitMeat()
	{
		ItemID = 54;
		
		//Main
		ItemName = "Raw rabbit meat";
		PluralName = "Raw rabbit meat";
		ItemDescription = "Not very filling.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Consumables/rawBearMeat", typeof(Texture2D));
		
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

        //Cookability
        isCookable = true;
        TagsUsableWith.Add ("fire");
        TimeToCook = 3.0f;

        //Item after cooking
        ItemAfterCooked = new Inventory_CookedRabbitMeat();
        // The cooked rabbit meat built on the previous line is the cooking result, and its amount
        // is set to one.
        ItemAfterCooked.ItemAmount = 1;
	}
}
