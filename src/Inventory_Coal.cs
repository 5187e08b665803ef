using UnityEngine;

/// <summary>
/// Made by cooking a log over a fire. It sets no recipe or cooking result of its own.
/// </summary>
public class Inventory_Coal : Inventory_Item {

	public Inventory_Coal(){
		ItemID = 12;
		
		//Main
		ItemName = "Coal";
		PluralName = "Coal";
		ItemDescription = "Useful fuel for smelting.";
		ItemMainUsageButton = string.Empty;
		
		//Made up of
		ItemTexture = (Texture2D)Resources.Load ("Images/Materials/coal", typeof(Texture2D));
		
		//Stacking
		ItemIsStackable = true;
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
