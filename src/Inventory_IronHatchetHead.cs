/*
 * Sets up the iron hatchet head as a stackable part that does not wear, crafted in the Iron tab
 * from iron ingots with CraftTimePer 5.
 */
using UnityEngine;

public class Inventory_IronHatchetHead : Inventory_Item {


	public Inventory_IronHatchetHead(){
		// Its ID, 29, sits between the hammer head's 28 and the machete blade's 30.
		ItemID = 29;
		ItemName = "Iron hatchet head";
		PluralName = "Iron hatchet heads";
		ItemDescription = "Used for making hatchets.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/ironHatchetHead",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ExperienceGainAmount = 40;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 5f;
		CraftingTabType = "Iron";
		// Two iron ingots per head, so 6 ingots give 3 hatchet heads.
		Inventory_IronIngot ironIngot = new Inventory_IronIngot();
		ironIngot.ItemAmount = 2;
		ItemsNeededToCraft.Add(ironIngot);
	}
}
