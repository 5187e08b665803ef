/*
 * Defines lead ore as a stackable smeltable material that is tagged for the forge. It cooks for 5
 * and becomes one lead bar.
 */
using UnityEngine;

public class Inventory_LeadOre : Inventory_Item {


	public Inventory_LeadOre(){
		ItemID = 164;
		ItemName = "Lead ore";
		PluralName = "Lead ores";
		ItemDescription = "Can be used for smelting.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/leadOre",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Smeltable;
		TagsUsableWith.Add("forge");
		// This is half the cook time of iron ore, which is 10.
		TimeToCook = 5f;
		ItemAfterCooked = new Inventory_LeadBar();
		ItemAfterCooked.ItemAmount = 1;
    }
}
