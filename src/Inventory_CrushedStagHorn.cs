/*
 * Defines crushed stag horn, a stackable brew material crafted in the Materials tab from one stag
 * horn and one pestle and mortar, with a craft time of 3 and a yield of one.
 */
using UnityEngine;

public class Inventory_CrushedStagHorn : Inventory_Item {


	public Inventory_CrushedStagHorn(){
		ItemID = 119;
		ItemName = "Crushed stag horn";
		PluralName = "Crushed stag horn";
		ItemDescription = "Useful ingredient for brews.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/crushedStagHorn",typeof(Texture2D));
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
		// Inventory_StagHorn's constructor runs here, and ItemAmount 1 asks for one horn per
		// craft, where crushed bone asks for three shards.
		Inventory_StagHorn stagHorn = new Inventory_StagHorn();
		stagHorn.ItemAmount = 1;
		Inventory_PestleMortar pestleMortar = new Inventory_PestleMortar();
		pestleMortar.ItemAmount = 1;
		ExperienceGainAmount = 35;
		ItemsNeededToCraft.Add(stagHorn);
		ItemsNeededToCraft.Add(pestleMortar);
		AmountCrafted = 1;
    }

}
