using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Static helpers over the player's inventory (inventory 0), kept in GameMemory "PlayerInventory"
/// of the current game as cells "ItemID;ItemAmount;CurrentHealth" joined by commas. Where there is
/// no item they return the empty hand (Inventory_Empty, "empty"), never null.
/// </summary>
public class InventoryItemFunctions : MonoBehaviour
{
	/// <summary>
	/// Cells of a new game's inventory; the hotbar is its first cells.
	/// </summary>
	private const int InventorySize = 30;

	public static Inventory_Item GetSelectedConstantInventoryItem ()
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = GetSelectedConstantInventoryCellNum();
		if (cellNum < 0 || cellNum >= items.Count)
		{
			return new Inventory_Empty();
		}
		return items[cellNum];
	}

	/// <summary>
	/// The selected hotbar cell, GameMemory int "SelectedConstantInventoryCell"; 0 when unset.
	/// </summary>
	public static int GetSelectedConstantInventoryCellNum ()
	{
		return GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "SelectedConstantInventoryCell");
	}

	/// <summary>
	/// Uses up that many units of the cell. A cell that runs out holds the item's isReusable (a
	/// drunk brew leaves its glass vial) or the empty hand.
	/// </summary>
	public static void UseItem (int _cellNum, int _amount)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		if (TakeUnits(items, _cellNum, _amount, true))
		{
			SavePlayerInventory(items);
		}
	}

	/// <summary>
	/// Wears the selected item: its CurrentHealth falls by the amount, and at 0 or below one unit is
	/// used up (as UseItem) and the next unit starts at ItemMaxHealth.
	/// </summary>
	public static void DamageUseInventoryItem (int _amount)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = GetSelectedConstantInventoryCellNum();
		if (cellNum < 0 || cellNum >= items.Count || items[cellNum].ItemID == 0)
		{
			return;
		}

		Inventory_Item item = items[cellNum];
		item.CurrentHealth -= _amount;
		if (item.CurrentHealth <= 0)
		{
			item.CurrentHealth = item.ItemMaxHealth;
			TakeUnits(items, cellNum, 1, true);
		}
		SavePlayerInventory(items);
	}

	public static Inventory_Item CheckForFirstItemByItemAmmoType (Inventory_Item.InventoryAmmoType _ammoType)
	{
		foreach (Inventory_Item item in GetInventoryItems(0))
		{
			if (item.ItemID != 0 && item.ItemAmmoType == _ammoType)
			{
				return item;
			}
		}
		return new Inventory_Empty();
	}

	public static Inventory_Item CheckForFirstItemByItem (string _itemName)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = FindCell(items, _itemName);
		if (cellNum == -1)
		{
			return new Inventory_Empty();
		}
		return items[cellNum];
	}

	/// <summary>
	/// The first cell holding the item, or -1.
	/// </summary>
	public static int CheckForFirstItemByItemReturnCellNum (string _itemName)
	{
		return FindCell(GetInventoryItems(0), _itemName);
	}

	/// <summary>
	/// Puts the new item in the cell in place of what it held.
	/// </summary>
	public static void ChangeItemToNewFromCellNum (int _cellNum, Inventory_Item _newItem)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		items[_cellNum] = _newItem;
		SavePlayerInventory(items);
	}

	/// <summary>
	/// Removes one unit of the first cell holding the item; false where there is none.
	/// </summary>
	public static bool DeductAnItem (string _itemName)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = FindCell(items, _itemName);
		if (cellNum == -1)
		{
			return false;
		}
		TakeUnits(items, cellNum, 1, false);
		SavePlayerInventory(items);
		return true;
	}

	/// <summary>
	/// The inventory's cells; 0 is the player's. An inventory never stored is InventorySize empty
	/// cells.
	/// </summary>
	public static List<Inventory_Item> GetInventoryItems (int _inventoryIndex)
	{
		string stored = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, InventoryKey(_inventoryIndex));
		List<Inventory_Item> items = new List<Inventory_Item>();
		if (string.IsNullOrEmpty(stored))
		{
			for (int i = 0; i < InventorySize; i++)
			{
				items.Add(new Inventory_Empty());
			}
			return items;
		}

		foreach (string cell in stored.Split(','))
		{
			items.Add(ParseCell(cell));
		}
		return items;
	}

	/// <summary>
	/// Removes that many units from the slot of the list, which it returns; the slot holds the empty
	/// hand when they run out. Nothing is saved.
	/// </summary>
	public static List<Inventory_Item> RemoveInventoryItemAtSlotNumber (List<Inventory_Item> _items, int _slot, int _amount)
	{
		TakeUnits(_items, _slot, _amount, false);
		return _items;
	}

	/// <summary>
	/// The stored form of an inventory: "ItemID;ItemAmount;CurrentHealth" per cell, joined by commas.
	/// </summary>
	public static string ParseInventoryItemsToString (List<Inventory_Item> _items)
	{
		List<string> cells = new List<string>();
		foreach (Inventory_Item item in _items)
		{
			cells.Add(item.ItemID + ";" + item.ItemAmount + ";" + item.CurrentHealth);
		}
		return string.Join(",", cells.ToArray());
	}

	/// <summary>
	/// Units of the item held across all cells of the player's inventory.
	/// </summary>
	public static int GetTotalItemAmountInInventory (Inventory_Item _item)
	{
		int total = 0;
		foreach (Inventory_Item held in GetInventoryItems(0))
		{
			if (held.ItemID != 0 && held.ItemID == _item.ItemID)
			{
				total += held.ItemAmount;
			}
		}
		return total;
	}

	/// <summary>
	/// Removes the item's ItemAmount units from the first cells holding it (every caller passes -1
	/// for the cell). Where there are not enough it returns false and leaves the inventory as it was.
	/// </summary>
	public static bool RemovePlayerInventoryItem (Inventory_Item _item, int _cellNum)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int toRemove = _item.ItemAmount;
		if (GetTotalItemAmountInInventory(_item) < toRemove)
		{
			return false;
		}
		for (int i = 0; i < items.Count && toRemove > 0; i++)
		{
			if (items[i].ItemID != 0 && items[i].ItemID == _item.ItemID)
			{
				int taken = Mathf.Min(toRemove, items[i].ItemAmount);
				TakeUnits(items, i, taken, false);
				toRemove -= taken;
			}
		}
		SavePlayerInventory(items);
		return true;
	}

	/// <summary>
	/// Adds a picked-up or gathered item: a stackable item joins a cell of the same item, others take
	/// the first empty cell. False when the inventory is full.
	/// </summary>
	public static bool AddItemToInventory (Inventory_Item _item)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = -1;
		if (_item.ItemIsStackable)
		{
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].ItemID == _item.ItemID)
				{
					cellNum = i;
					break;
				}
			}
		}

		if (cellNum != -1)
		{
			items[cellNum].ItemAmount += _item.ItemAmount;
		}
		else
		{
			cellNum = FindCell(items, "empty");
			if (cellNum == -1)
			{
				return false;
			}
			items[cellNum] = _item;
		}
		SavePlayerInventory(items);
		return true;
	}

	private static string InventoryKey (int _inventoryIndex)
	{
		return _inventoryIndex == 0 ? "PlayerInventory" : "Inventory" + _inventoryIndex;
	}

	private static void SavePlayerInventory (List<Inventory_Item> _items)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "PlayerInventory", ParseInventoryItemsToString(_items));
	}

	private static Inventory_Item ParseCell (string _cell)
	{
		string[] values = _cell.Split(';');
		Inventory_Item item = InventoryItemList.getItemClassById(int.Parse(values[0]));
		item.ItemAmount = int.Parse(values[1]);
		item.CurrentHealth = int.Parse(values[2]);
		return item;
	}

	private static int FindCell (List<Inventory_Item> _items, string _itemName)
	{
		for (int i = 0; i < _items.Count; i++)
		{
			if (_items[i].ItemName == _itemName)
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Takes units from a cell of the list; a cell that runs out holds the empty hand, or, where
	/// leaveReusable is set, the item's isReusable. False where the cell holds nothing.
	/// </summary>
	private static bool TakeUnits (List<Inventory_Item> _items, int _cellNum, int _amount, bool _leaveReusable)
	{
		if (_cellNum < 0 || _cellNum >= _items.Count || _items[_cellNum].ItemID == 0)
		{
			return false;
		}

		Inventory_Item item = _items[_cellNum];
		item.ItemAmount -= _amount;
		if (item.ItemAmount <= 0)
		{
			if (_leaveReusable && item.isReusable != null)
			{
				Inventory_Item leftBehind = InventoryItemList.getItemClassById(item.isReusable.ItemID);
				leftBehind.ItemAmount = 1;
				_items[_cellNum] = leftBehind;
			}
			else
			{
				_items[_cellNum] = new Inventory_Empty();
			}
		}
		return true;
	}
}
