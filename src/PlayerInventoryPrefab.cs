using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The Inventory left panel (tagged InventoryPanel): the player's inventory as cells "Cell &lt;n&gt;"
/// made from CellPrefab, each showing its item's texture and, above 1, its amount. A tap on a cell
/// goes to the cell's InventoryItemCell; the selection border marks the selected cell.
/// </summary>
public class PlayerInventoryPrefab : MonoBehaviour {
	/// <summary>The cell whose item the next tapped cell takes; -1 while no move is pending.</summary>
	public int movingCellNum = -1;
	public GameObject CellPrefab;
	public GameObject SelectedBorderPrefab;
	public int Columns = 5;
	public float FirstCellX = -0.15f;
	public float FirstCellY = 0.24f;
	public float CellSpacingX = 0.075f;
	public float CellSpacingY = 0.095f;

	private GameObject selectedBorder;

	/// <summary>The inventory shown: 0 is the player's.</summary>
	protected virtual int InventoryIndex { get { return 0; } }

	/// <summary>The InventoryItemCell handler a tap on a cell calls.</summary>
	protected virtual string CellButtonMessage { get { return "InventoryCellButtonAction"; } }

	void Start () {
		// InventoryItemCell reads an empty string as "nothing selected yet" and -1 as no cell, so a
		// newly opened panel starts with no selection.
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", string.Empty);
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", -1);

		selectedBorder = (GameObject)Instantiate(SelectedBorderPrefab);
		selectedBorder.transform.parent = transform;
		selectedBorder.SetActive(false);

		int cellCount = InventoryItemFunctions.GetInventoryItems(InventoryIndex).Count;
		for (int n = 0; n < cellCount; n++) {
			GameObject cell = (GameObject)Instantiate(CellPrefab);
			cell.name = "Cell " + n;
			cell.transform.parent = transform;
			cell.transform.localPosition = new Vector3(FirstCellX + (n % Columns) * CellSpacingX, FirstCellY - (n / Columns) * CellSpacingY, 1);
		}
		ShowItems();
	}

	void Update () {
		if (Input.touchCount == 1) {
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began) {
				TapCellAt(touch.position);
			}
		} else if (Input.GetMouseButtonDown(0)) {
			TapCellAt(Input.mousePosition);
		}
	}

	void TapCellAt (Vector3 _screenPosition) {
		foreach (Transform cell in transform) {
			if (cell.GetComponent<InventoryItemCell>() != null && cell.GetComponent<GUITexture>().HitTest(_screenPosition)) {
				cell.SendMessage(CellButtonMessage);
				return;
			}
		}
	}

	/// <summary>Swaps the pending cell's item with toCell's, saves the inventory and ends the move.</summary>
	public void MoveInventoryItem (int _toCell) {
		List<Inventory_Item> items = InventoryItemFunctions.GetInventoryItems(InventoryIndex);
		Inventory_Item moved = items[movingCellNum];
		items[movingCellNum] = items[_toCell];
		items[_toCell] = moved;
		SaveItems(items);
		movingCellNum = -1;
		ShowItems();
	}

	public void SelectInventoryItem (int _cellNum, Transform _cell) {
		selectedBorder.SetActive(true);
		selectedBorder.transform.position = _cell.position;
	}

	public Inventory_Item GetItemByIndex (int _index) {
		return InventoryItemFunctions.GetInventoryItems(InventoryIndex)[_index];
	}

	protected virtual void SaveItems (List<Inventory_Item> _items) {
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "PlayerInventory", InventoryItemFunctions.ParseInventoryItemsToString(_items));
	}

	/// <summary>Draws each cell's item; the player's inventory also redraws the hotbar, its first cells.</summary>
	void ShowItems () {
		List<Inventory_Item> items = InventoryItemFunctions.GetInventoryItems(InventoryIndex);
		for (int n = 0; n < items.Count; n++) {
			UIFunctions.ShowItemInCell(transform.Find("Cell " + n), items[n]);
		}
		if (InventoryIndex == 0) {
			UIFunctions.RefreshConstantInventory();
		}
	}
}
