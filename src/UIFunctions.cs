using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The world's HUD: the hotbar (the player inventory's first cells as "ConstantCell &lt;n&gt;", the
/// selected one marked by "ConstantSelectedBorder"), the action button's label "ActionButtonText"
/// and the stat bar's "StaminaBar", "HungerBar" and "ThirstBar".
/// </summary>
public class UIFunctions : MonoBehaviour {
	/// <summary>On the HUD: the stat bar shows the stored stats from the start.</summary>
	void Start () {
		UpdatePlayerProgressBars();
	}

	/// <summary>Redraws the hotbar and equips the selected item where the held item is another.</summary>
	public static void RefreshConstantInventory () {
		List<Inventory_Item> items = InventoryItemFunctions.GetInventoryItems(0);
		int selectedCellNum = InventoryItemFunctions.GetSelectedConstantInventoryCellNum();
		for (int n = 0; n < items.Count; n++) {
			GameObject cell = GameObject.Find("ConstantCell " + n);
			if (cell == null) {
				break;
			}
			ShowItemInCell(cell.transform, items[n]);
			if (n == selectedCellNum) {
				GameObject.Find("ConstantSelectedBorder").transform.position = cell.transform.position;
			}
		}

		Inventory_Item selected = InventoryItemFunctions.GetSelectedConstantInventoryItem();
		if (WeaponController.instance.CurrentItem.ItemID != selected.ItemID) {
			WeaponController.instance.WearWeapon(selected);
		}
	}

	public static void UpdatePlayerProgressBars () {
		ShowStat("Stamina");
		ShowStat("Hunger");
		ShowStat("Thirst");
	}

	public static void DoActionButtonDisplay (Inventory_Item _item) {
		GameObject.Find("ActionButtonText").GetComponent<GUIText>().text = Languages.instance.Translate(_item.ItemMainUsageButton);
	}

	/// <summary>An inventory or hotbar cell: the item's texture, and its amount where above 1.</summary>
	public static void ShowItemInCell (Transform _cell, Inventory_Item _item) {
		_cell.GetComponent<GUITexture>().texture = _item.ItemTexture;
		_cell.GetComponentInChildren<GUIText>().text = _item.ItemAmount > 1 ? _item.ItemAmount.ToString() : string.Empty;
	}

	static void ShowStat (string _stat) {
		GameObject.Find(_stat + "Bar").GetComponent<GUIText>().text = Languages.instance.Translate(_stat) + " " + GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "Player" + _stat);
	}
}
