/*
 * Sets up the wooden boat as a non-stackable, consumable, takeable Deployable. Its recipe needs
 * wood logs and iron nails, and it is flagged as requiring the full version.
 */
using UnityEngine;

public class Inventory_WoodenBoat : Inventory_Item
{
	public Inventory_WoodenBoat ()
	{
		ItemID = 91;
		ItemName = "Wooden boat";
		PluralName = "Wooden boats";
		ItemDescription = "Travel the waters.";
		ItemMainUsageButton = string.Empty;
		ItemTexture = (Texture2D)Resources.Load ("Images/Deployables/woodenBoat", typeof(Texture2D));
		ExperienceGainAmount = 60;
		ItemIsStackable = false;
		ItemAmount = 1;
		ItemConsumable = true;
		ItemDegradable = false;
		ItemMaxHealth = 0;
		CurrentHealth = 0;
		ItemWearable = false;
		ItemWornOn = string.Empty;
		InventoryItemTypeObject = InventoryItemType.Deployable;
		ItemCraftable = true;
		CraftTimePer = 10.0f;
		CraftingTabType = "Miscellaneous";
		// The recipe is 20 wood logs followed by 28 iron nails.
		Inventory_WoodLogs c = new Inventory_WoodLogs ();
		c.ItemAmount = 20;
		Inventory_IronNail d = new Inventory_IronNail ();
		d.ItemAmount = 28;
		ItemsNeededToCraft.Add (c);
		ItemsNeededToCraft.Add (d);
		// The boat is the only item in this set that assigns RequiresFullVersion.
		RequiresFullVersion = true;
		isTakeable = true;
		fireTime = 0.5f;
	}
}
