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
	private const string EmptyCell = "0;1;0";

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
	public static void UseItem (int cellNum, int amount)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		if (TakeUnits(items, cellNum, amount, true))
		{
			SavePlayerInventory(items);
		}
	}

	/// <summary>
	/// Wears the selected item: its CurrentHealth falls by the amount, and at 0 or below one unit is
	/// used up (as UseItem) and the next unit starts at ItemMaxHealth.
	/// </summary>
	public static void DamageUseInventoryItem (int amount)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = GetSelectedConstantInventoryCellNum();
		if (cellNum < 0 || cellNum >= items.Count || items[cellNum].ItemID == 0)
		{
			return;
		}

		Inventory_Item item = items[cellNum];
		item.CurrentHealth -= amount;
		if (item.CurrentHealth <= 0)
		{
			item.CurrentHealth = item.ItemMaxHealth;
			TakeUnits(items, cellNum, 1, true);
		}
		SavePlayerInventory(items);
	}

	public static Inventory_Item CheckForFirstItemByItemAmmoType (Inventory_Item.InventoryAmmoType ammoType)
	{
		foreach (Inventory_Item item in GetInventoryItems(0))
		{
			if (item.ItemID != 0 && item.ItemAmmoType == ammoType)
			{
				return item;
			}
		}
		return new Inventory_Empty();
	}

	public static Inventory_Item CheckForFirstItemByItem (string itemName)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = FindCell(items, itemName);
		if (cellNum == -1)
		{
			return new Inventory_Empty();
		}
		return items[cellNum];
	}

	/// <summary>
	/// The first cell holding the item, or -1.
	/// </summary>
	public static int CheckForFirstItemByItemReturnCellNum (string itemName)
	{
		return FindCell(GetInventoryItems(0), itemName);
	}

	/// <summary>
	/// Puts the new item in the cell in place of what it held; a cell out of range (-1) changes
	/// nothing.
	/// </summary>
	public static void ChangeItemToNewFromCellNum (int cellNum, Inventory_Item newItem)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		if (cellNum < 0 || cellNum >= items.Count)
		{
			return;
		}
		items[cellNum] = newItem == null ? new Inventory_Empty() : newItem;
		SavePlayerInventory(items);
	}

	/// <summary>
	/// Removes one unit of the first cell holding the item; false where there is none.
	/// </summary>
	public static bool DeductAnItem (string itemName)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = FindCell(items, itemName);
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
	public static List<Inventory_Item> GetInventoryItems (int inventoryIndex)
	{
		string stored = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, InventoryKey(inventoryIndex));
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
	public static List<Inventory_Item> RemoveInventoryItemAtSlotNumber (List<Inventory_Item> items, int slot, int amount)
	{
		TakeUnits(items, slot, amount, false);
		return items;
	}

	/// <summary>
	/// The stored form of an inventory: "ItemID;ItemAmount;CurrentHealth" per cell, joined by commas.
	/// </summary>
	public static string ParseInventoryItemsToString (List<Inventory_Item> items)
	{
		List<string> cells = new List<string>();
		foreach (Inventory_Item item in items)
		{
			if (item == null || item.ItemID == 0)
			{
				cells.Add(EmptyCell);
			}
			else
			{
				cells.Add(item.ItemID + ";" + item.ItemAmount + ";" + item.CurrentHealth);
			}
		}
		return string.Join(",", cells.ToArray());
	}

	/// <summary>
	/// Units of the item held across all cells of the player's inventory.
	/// </summary>
	public static int GetTotalItemAmountInInventory (Inventory_Item item)
	{
		int total = 0;
		foreach (Inventory_Item held in GetInventoryItems(0))
		{
			if (held.ItemID != 0 && held.ItemID == item.ItemID)
			{
				total += held.ItemAmount;
			}
		}
		return total;
	}

	/// <summary>
	/// Removes the item's ItemAmount units from the cell, or from the first cells holding it when
	/// cellNum is -1. Where there are not enough it returns false and leaves the inventory as it was.
	/// </summary>
	public static bool RemovePlayerInventoryItem (Inventory_Item item, int cellNum)
	{
		List<Inventory_Item> items = GetInventoryItems(0);
		int toRemove = item.ItemAmount;
		if (cellNum == -1)
		{
			if (GetTotalItemAmountInInventory(item) < toRemove)
			{
				return false;
			}
			for (int i = 0; i < items.Count && toRemove > 0; i++)
			{
				if (items[i].ItemID != 0 && items[i].ItemID == item.ItemID)
				{
					int taken = Mathf.Min(toRemove, items[i].ItemAmount);
					TakeUnits(items, i, taken, false);
					toRemove -= taken;
				}
			}
		}
		else
		{
			if (cellNum < 0 || cellNum >= items.Count || items[cellNum].ItemID != item.ItemID || items[cellNum].ItemAmount < toRemove)
			{
				return false;
			}
			TakeUnits(items, cellNum, toRemove, false);
		}
		SavePlayerInventory(items);
		return true;
	}

	/// <summary>
	/// Adds a picked-up or gathered item: a stackable item joins a cell of the same item, others take
	/// the first empty cell. False when the inventory is full or the item is the empty hand.
	/// </summary>
	public static bool AddItemToInventory (Inventory_Item item)
	{
		if (item == null || item.ItemID == 0)
		{
			return false;
		}

		List<Inventory_Item> items = GetInventoryItems(0);
		int cellNum = -1;
		if (item.ItemIsStackable)
		{
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].ItemID == item.ItemID)
				{
					cellNum = i;
					break;
				}
			}
		}

		if (cellNum != -1)
		{
			items[cellNum].ItemAmount += item.ItemAmount;
		}
		else
		{
			cellNum = FindCell(items, "empty");
			if (cellNum == -1)
			{
				return false;
			}
			items[cellNum] = item;
		}
		SavePlayerInventory(items);
		return true;
	}

	private static string InventoryKey (int inventoryIndex)
	{
		return inventoryIndex == 0 ? "PlayerInventory" : "Inventory" + inventoryIndex;
	}

	private static void SavePlayerInventory (List<Inventory_Item> items)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "PlayerInventory", ParseInventoryItemsToString(items));
	}

	private static Inventory_Item ParseCell (string cell)
	{
		string[] values = cell.Split(';');
		int itemID, amount, health;
		if (values.Length < 3 || !int.TryParse(values[0], out itemID) || !int.TryParse(values[1], out amount) || !int.TryParse(values[2], out health))
		{
			return new Inventory_Empty();
		}

		Inventory_Item item = InventoryItemList.getItemClassById(itemID);
		if (item.ItemID == 0)
		{
			return item;
		}
		item.ItemAmount = amount;
		item.CurrentHealth = health;
		return item;
	}

	private static int FindCell (List<Inventory_Item> items, string itemName)
	{
		for (int i = 0; i < items.Count; i++)
		{
			if (items[i].ItemName == itemName)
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
	private static bool TakeUnits (List<Inventory_Item> items, int cellNum, int amount, bool leaveReusable)
	{
		if (items == null || cellNum < 0 || cellNum >= items.Count || items[cellNum].ItemID == 0)
		{
			return false;
		}

		Inventory_Item item = items[cellNum];
		item.ItemAmount -= amount;
		if (item.ItemAmount <= 0)
		{
			if (leaveReusable && item.isReusable != null)
			{
				Inventory_Item leftBehind = InventoryItemList.getItemClassById(item.isReusable.ItemID);
				leftBehind.ItemAmount = 1;
				items[cellNum] = leftBehind;
			}
			else
			{
				items[cellNum] = new Inventory_Empty();
			}
		}
		return true;
	}
}
