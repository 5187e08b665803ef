/*
 * Configures the anvil item entirely in its constructor. It sets the inherited display, inventory
 * and crafting fields and marks it a non-stackable Deployable. Its recipe is built from new
 * ingredient objects, and each object's ItemAmount holds the quantity required.
 */
using UnityEngine;

public class Inventory_Anvil : Inventory_Item
{
	public Inventory_Anvil ()
	{
		ItemID = 26;
		ItemName = "Anvil";
		PluralName = "Anvils";
		ItemDescription = "Used for metal smithing.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/anvil", typeof(Texture2D));
		ItemIsStackable = false;
		ItemAmount = 1;
		ExperienceGainAmount = 80;
		ItemConsumable = false;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Miscellaneous";
		// The recipe is 2 iron ingots followed by 1 wood log, added to ItemsNeededToCraft in that
		// order.
		Inventory_IronIngot c = new Inventory_IronIngot ();
		c.ItemAmount = 2;
		Inventory_WoodLogs d = new Inventory_WoodLogs ();
		d.ItemAmount = 1;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		isTakeable = true;
		fireTime = 0.5f;
	}
}
