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
	public static Inventory_Item getItemClass (string itemName)
	{
		LoadCatalog();
		Type itemType;
		if (itemName != null && itemsByName.TryGetValue(itemName, out itemType))
		{
			return (Inventory_Item)Activator.CreateInstance(itemType);
		}
		return new Inventory_Empty();
	}

	/// <summary>
	/// A new instance of the item with this ItemID, as a stored inventory names it, or
	/// Inventory_Empty where none has it.
	/// </summary>
	public static Inventory_Item getItemClassById (int itemID)
	{
		LoadCatalog();
		Type itemType;
		if (itemsByID.TryGetValue(itemID, out itemType))
		{
			return (Inventory_Item)Activator.CreateInstance(itemType);
		}
		return new Inventory_Empty();
	}

	/// <summary>
	/// A new instance of every item that has an ItemID.
	/// </summary>
	public static List<Inventory_Item> getAllItems ()
	{
		LoadCatalog();
		List<Inventory_Item> items = new List<Inventory_Item>();
		foreach (Type itemType in itemsByID.Values)
		{
			items.Add((Inventory_Item)Activator.CreateInstance(itemType));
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
		List<Type> itemTypes = new List<Type>();
		foreach (Type type in typeof(Inventory_Item).Assembly.GetTypes())
		{
			if (type.IsSubclassOf(typeof(Inventory_Item)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
			{
				itemTypes.Add(type);
			}
		}
		// Sorted by class name so that, should two classes ever share a name or an ID, the same one
		// wins on every run.
		itemTypes.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));

		foreach (Type type in itemTypes)
		{
			Inventory_Item item = (Inventory_Item)Activator.CreateInstance(type);
			if (!byName.ContainsKey(item.ItemName))
			{
				byName.Add(item.ItemName, type);
			}
			if (item.ItemID >= 0 && !byID.ContainsKey(item.ItemID))
			{
				byID.Add(item.ItemID, type);
			}
		}

		itemsByID = byID;
		itemsByName = byName;
	}
}
