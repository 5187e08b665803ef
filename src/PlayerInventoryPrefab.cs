using UnityEngine;

public class PlayerInventoryPrefab : MonoBehaviour {
	public int movingCellNum = -1;

	public void MoveInventoryItem (int toCell) {
		throw new System.NotImplementedException();
	}

	public void SelectInventoryItem (int cellNum, Transform cell) {
		throw new System.NotImplementedException();
	}

	public Inventory_Item GetItemByIndex (int index) {
		throw new System.NotImplementedException();
	}
}
