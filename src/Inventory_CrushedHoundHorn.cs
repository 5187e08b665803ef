/*
 * Defines crushed hound horn, a stackable brew material crafted in the Materials tab from one
 * hound horn and one pestle and mortar, with a craft time of 3 and a yield of one.
 */
using UnityEngine;

public class Inventory_CrushedHoundHorn : Inventory_Item {


	public Inventory_CrushedHoundHorn(){
		ItemID = 115;
		ItemName = "Crushed hound horn";
		PluralName = "Crushed hound horn";
		ItemDescription = "Useful ingredient for brews.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/crushedHoundHorn",typeof(Texture2D));
		ItemIsStackable = true;
		ItemAmount = 1;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemCraftable = true;
		CraftTimePer = 3f;
		CraftingTabType = "Materials";
		Inventory_HoundHorn houndHorn = new Inventory_HoundHorn();
		houndHorn.ItemAmount = 1;
		Inventory_PestleMortar pestleMortar = new Inventory_PestleMortar();
		pestleMortar.ItemAmount = 1;
		// Sets 35 experience, seven times the 5 of crushed bone, though both recipes have the same
		// craft time of 3.
		ExperienceGainAmount = 35;
		ItemsNeededToCraft.Add(houndHorn);
		ItemsNeededToCraft.Add(pestleMortar);
		AmountCrafted = 1;
    }
	

}
