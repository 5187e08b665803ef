/*
 * Sets up the bone shard as a stackable material that does not wear, by filling the inherited item
 * fields in its constructor.
 */
using UnityEngine;

public class Inventory_BoneShard : Inventory_Item {

	public Inventory_BoneShard(){
		ItemID = 49;
		
		//Main
		ItemName = "Bone shard";
		PluralName = "Bone shards";
		ItemDescription = "Useful when crushed.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/boneShard", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
		// A new instance counts one; recipes set a different ItemAmount on their own instances.
		ItemAmount = 1;
		
		//Degradability
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		
		//Wearability
		ItemWearable = false;
	}
}
