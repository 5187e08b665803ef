using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The catalog of every Inventory_Item class in the game, found once by reflection. Items are made
/// new from their ItemName or their ItemID; the empty hand stands in where no class matches.
/// </summary>
public class InventoryItemList : MonoBehaviour
{
	private static Dictionary<string, Type> itemsByName;
	private static Dictionary<int, Type> itemsByID;

	/// <summary>
	/// A new instance of the item with this ItemName, or Inventory_Empty where none has it.
	/// </summary>
	public static Inventory_Item getItemClass (string _itemName)
	{
		LoadCatalog();
		Type itemType;
		if (itemsByName.TryGetValue(_itemName, out itemType))
		{
			return (Inventory_Item)Activator.CreateInstance(itemType);
		}
		return new Inventory_Empty();
	}

	/// <summary>
	/// A new instance of the item with this ItemID, as a stored inventory names it, or
	/// Inventory_Empty where none has it.
	/// </summary>
	public static Inventory_Item getItemClassById (int _itemID)
	{
		LoadCatalog();
		Type itemType;
		if (itemsByID.TryGetValue(_itemID, out itemType))
		{
			return (Inventory_Item)Activator.CreateInstance(itemType);
		}
		return new Inventory_Empty();
	}

	/// <summary>
	/// A new instance of every item, in the order of their ItemIDs.
	/// </summary>
	public static List<Inventory_Item> getAllItems ()
	{
		LoadCatalog();
		List<int> itemIDs = new List<int>(itemsByID.Keys);
		itemIDs.Sort();
		List<Inventory_Item> items = new List<Inventory_Item>();
		foreach (int itemID in itemIDs)
		{
			items.Add(getItemClassById(itemID));
		}
		return items;
	}

	private static void LoadCatalog ()
	{
		if (itemsByName != null)
		{
			return;
		}

		Dictionary<string, Type> byName = new Dictionary<string, Type>();
		Dictionary<int, Type> byID = new Dictionary<int, Type>();
		foreach (Type type in typeof(Inventory_Item).Assembly.GetTypes())
		{
			if (type.IsSubclassOf(typeof(Inventory_Item)))
			{
				Inventory_Item item = (Inventory_Item)Activator.CreateInstance(type);
				byName.Add(item.ItemName, type);
				byID.Add(item.ItemID, type);
			}
		}

		itemsByID = byID;
		itemsByName = byName;
	}
}
