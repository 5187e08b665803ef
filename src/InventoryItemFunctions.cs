using System.Collections.Generic;
using UnityEngine;

public class InventoryItemFunctions : MonoBehaviour {
	public static Inventory_Item GetSelectedConstantInventoryItem () {
		throw new System.NotImplementedException();
	}

	public static int GetSelectedConstantInventoryCellNum () {
		throw new System.NotImplementedException();
	}

	public static void UseItem (int cellNum, int amount) {
		throw new System.NotImplementedException();
	}

	public static void DamageUseInventoryItem (int amount) {
		throw new System.NotImplementedException();
	}

	public static Inventory_Item CheckForFirstItemByItemAmmoType (Inventory_Item.InventoryAmmoType ammoType) {
		throw new System.NotImplementedException();
	}

	public static Inventory_Item CheckForFirstItemByItem (string itemName) {
		throw new System.NotImplementedException();
	}

	public static int CheckForFirstItemByItemReturnCellNum (string itemName) {
		throw new System.NotImplementedException();
	}

	public static void ChangeItemToNewFromCellNum (int cellNum, Inventory_Item newItem) {
		throw new System.NotImplementedException();
	}

	public static bool DeductAnItem (string itemName) {
		throw new System.NotImplementedException();
	}

	public static List<Inventory_Item> GetInventoryItems (int inventoryIndex) {
		throw new System.NotImplementedException();
	}

	public static List<Inventory_Item> RemoveInventoryItemAtSlotNumber (List<Inventory_Item> items, int slot, int amount) {
		throw new System.NotImplementedException();
	}

	public static string ParseInventoryItemsToString (List<Inventory_Item> items) {
		throw new System.NotImplementedException();
	}

	public static int GetTotalItemAmountInInventory (Inventory_Item item) {
		throw new System.NotImplementedException();
	}

	public static bool RemovePlayerInventoryItem (Inventory_Item item, int cellNum) {
		throw new System.NotImplementedException();
	}
}
