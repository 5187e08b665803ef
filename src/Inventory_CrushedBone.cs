/*
 * Defines crushed bone as a stackable brew material crafted in the Materials tab. Each craft takes
 * three bone shards and one pestle and mortar, has a craft time of 3 and yields one unit.
 */
using UnityEngine;

public class Inventory_CrushedBone : Inventory_Item {


	public Inventory_CrushedBone(){
		ItemID = 105;
		ItemName = "Crushed bone";
		PluralName = "Crushed bone";
		ItemDescription = "Base ingredient for any brew.";
		ItemMainUsageButton = string.Empty;
		// Resources.Load returns null when no Texture2D exists at this path under a Resources
		// folder, so a missing image leaves ItemTexture null instead of throwing.
		ItemTexture = (Texture2D)Resources.Load("Images/Materials/crushedBone",typeof(Texture2D));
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
		// Building the ingredient objects here runs the bone shard and pestle-and-mortar
		// constructors too, and each ItemAmount sets how many of that item one craft needs.
		Inventory_BoneShard boneshard = new Inventory_BoneShard();
		boneshard.ItemAmount = 3;
		Inventory_PestleMortar pestleMortar = new Inventory_PestleMortar();
		pestleMortar.ItemAmount = 1;
		ExperienceGainAmount = 5;
		ItemsNeededToCraft.Add(boneshard);
		ItemsNeededToCraft.Add(pestleMortar);
		AmountCrafted = 1;
    }


}
