using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The example host's saved game "Example" in the last slot, so that a user of the host finds
/// a world with a few things to hold, eat, place and feed, and a tamed horse to ride. Tests start without it.
/// </summary>
public static class ExampleSave {
	const int InventoryCells = 30;

	public static void Write () {
		Inventory_Item[] items = {
			new Inventory_IronHatchet(), new Inventory_Longbow(), new Inventory_FlyFishingRod(), new Inventory_IronShovel(),
			Stack(new Inventory_Apple(), 3), Stack(new Inventory_RawRabbitMeat(), 2), new Inventory_StrengthBrew(), Stack(new Inventory_RadiationPill(), 2),
			Stack(new Inventory_WoodenFoundation(), 4), Stack(new Inventory_WoodenWall(), 4), new Inventory_WoodenChest(), Stack(new Inventory_Blueberry(), 5),
			new Inventory_WoodenDoor(), new Inventory_WoodenBoat(), new Inventory_HoundMeat(), new Inventory_WoodenBucketWater(),
			new Inventory_Club(), Stack(new Inventory_Feather(), 5), Stack(new Inventory_WoodenArrow(), 10), new Inventory_WoodenBucket(), new Inventory_Firepit(),
			new Inventory_WoodLogs(), Stack(new Inventory_Wheat(), 2)
		};
		List<Inventory_Item> cells = new List<Inventory_Item>(items);
		while (cells.Count < InventoryCells) {
			cells.Add(new Inventory_Empty());
		}
		List<Inventory_Item> chest = new List<Inventory_Item> { Stack(new Inventory_Stone(), 6), new Inventory_Compass(), Stack(new Inventory_Strawberry(), 4) };
		while (chest.Count < InventoryCells) {
			chest.Add(new Inventory_Empty());
		}
		string slot = "SavedGame5";
		PlayerPrefs.SetString(slot, "Example");
		PlayerPrefs.SetString("CurrentLoadingLevel Example", "MainWorld");
		PlayerPrefs.SetString("GameName Example", "Example");
		PlayerPrefs.SetString("PlayerInventory Example", InventoryItemFunctions.ParseInventoryItemsToString(cells));
		PlayerPrefs.SetString("Inventory1 Example", InventoryItemFunctions.ParseInventoryItemsToString(chest));
		// the first horse is tamed, so that it can be ridden
		PlayerPrefs.SetString("DeployedHorse_0 Example", "20,0,0,0");
	}

	static Inventory_Item Stack (Inventory_Item item, int amount) {
		item.ItemAmount = amount;
		return item;
	}
}
