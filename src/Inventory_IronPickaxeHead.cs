/*
 * Sets up the iron pickaxe head as a stackable part that does not wear, crafted in the Iron tab
 * from iron ingots with CraftTimePer 5.
 */
using UnityEngine;

public class Inventory_IronPickaxeHead : Inventory_Item {


	public Inventory_IronPickaxeHead(){
		ItemID = 32;
		ItemName = "Iron pickaxe head";
		PluralName = "Iron pickaxe heads";
		ItemDescription = "Used for making pickaxes.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironPickaxeHead",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 40;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		// The time matches the other iron heads and the blade, though the ingot counts differ.
		CraftTimePer = 5f;
		CraftingTabType = "Iron";
		// Three iron ingots per head, so 9 ingots give 3 pickaxe heads.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		ironIngot.ItemAmount = 3;
		ItemsNeededToCraft.Add(ironIngot);
	}
}
