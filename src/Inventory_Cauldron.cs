/*
 * Sets up the cauldron as a stackable part that does not wear, crafted in the Iron tab from iron
 * ingots with CraftTimePer 10, twice the 5 of the iron heads.
 */
using UnityEngine;

public class Inventory_Cauldron : Inventory_Item {


	public Inventory_Cauldron(){
		ItemID = 24;
		ItemName = "Cauldron";
		PluralName = "Cauldrons";
		ItemDescription = "Used for making brewing cauldrons.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/cauldron",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 40;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 10f;
		CraftingTabType = "Iron";
		// Five iron ingots per cauldron. A brewing cauldron takes one cauldron and one firepit.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		// At five per cauldron, 15 ingots in stock are enough for three cauldrons.
		ironIngot.ItemAmount = 5;
		ItemsNeededToCraft.Add(ironIngot);
	}
}
