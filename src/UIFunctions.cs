using UnityEngine;

public class UIFunctions : MonoBehaviour {
	public static void RefreshConstantInventory () {
		throw new System.NotImplementedException();
	}

	public static void UpdatePlayerProgressBars () {
		throw new System.NotImplementedException();
	}

	public static void DoActionButtonDisplay (Inventory_Item item) {
		throw new System.NotImplementedException();
	}
}
