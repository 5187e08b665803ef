/*
 * Defines the pestle and mortar as a non-stackable, degradable tool at its full 3000 health,
 * crafted in the Misc tab from five stones with a craft time of 10.
 */
using UnityEngine;

public class Inventory_PestleMortar : Inventory_Item {


	public Inventory_PestleMortar(){
		ItemID = 107;
		ItemName = "Pestle and mortar";
		PluralName = "Pestle and mortar";
		ItemDescription = "Used for crushing materials.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/pestleMortar",typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 30;
		ItemConsumable = false;
		ItemDegradable = true;
		ItemMaxHealth = 3000;
		CurrentHealth = 3000;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 10f;
		CraftingTabType = "Misc";
		// The crushed bone, hound horn and stag horn recipes each build one of these, so this
		// constructor and Inventory_Stone's run whenever one of them is created. A recipe must
		// never lead back to the item being built, or construction would recurse without end.
		Inventory_Stone stone = new Inventory_Stone();
		stone.ItemAmount = 5;
		ItemsNeededToCraft.Add(stone);
		AmountCrafted = 1;
		DoesDeductWhenCrafted = false;
    }

}
