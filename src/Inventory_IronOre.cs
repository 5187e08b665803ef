/*
 * Defines iron ore as a stackable smeltable material that is tagged for the forge. It cooks for 10
 * and becomes one iron ingot.
 */
using UnityEngine;

public class Inventory_IronOre : Inventory_Item {


	public Inventory_IronOre(){
		ItemID = 21;
		ItemName = "Iron ore";
		PluralName = "Iron ores";
		ItemDescription = "Can be used for smelting.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironOre",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		InventoryItemTypeObject = Inventory_Item.InventoryItemType.Smeltable;
		TagsUsableWith.Add("forge");
		TimeToCook = 10f;
		// ItemAfterCooked is a new Inventory_IronIngot built in this constructor, and its
		// ItemAmount is set just after to fix the output at one.
		ItemAfterCooked = new Inventory_IronIngot();
		ItemAfterCooked.ItemAmount = 1;
    }
}
