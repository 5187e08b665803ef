using UnityEngine;

public class InventoryItemList : MonoBehaviour {
	public static Inventory_Item getItemClass (string itemName) {
		throw new System.NotImplementedException();
	}
}
