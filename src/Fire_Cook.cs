using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// On a fire tagged "fire": cooks or smelts one unit of the held item (the selected hotbar cell,
/// one that lists "fire" and so has an ItemAfterCooked) into its ItemAfterCooked after TimeToCook
/// seconds, one unit at a time, and says in chat what it did or why not.
/// </summary>
public class Fire_Cook : MonoBehaviour
{
	private bool isCooking;

	public void TryCook ()
	{
		Inventory_Item item = InventoryItemFunctions.GetSelectedConstantInventoryItem();
		if (isCooking)
		{
			ChatFunctions.AddChatMessage("game", "Something is already cooking on this fire.");
		}
		else
		{
			ChatFunctions.AddChatMessage("game", "You put " + item.ItemName + " on the fire.");
			StartCoroutine(Cook(InventoryItemFunctions.GetSelectedConstantInventoryCellNum(), item));
		}
	}

	/// <summary>
	/// After TimeToCook, one unit is taken from the cell (or from the first cell still holding the
	/// item, should it have moved) and its result put in its place or, where the cell keeps units
	/// or a reusable, added to the inventory. A full inventory leaves the unit uncooked.
	/// </summary>
	private IEnumerator Cook (int _cellNum, Inventory_Item _item)
	{
		isCooking = true;
		yield return new WaitForSeconds(_item.TimeToCook);
		isCooking = false;

		List<Inventory_Item> items = InventoryItemFunctions.GetInventoryItems(0);
		if (_cellNum >= items.Count || items[_cellNum].ItemID != _item.ItemID)
		{
			_cellNum = InventoryItemFunctions.CheckForFirstItemByItemReturnCellNum(_item.ItemName);
		}
		if (_cellNum == -1)
		{
			ChatFunctions.AddChatMessage("game", "You no longer have " + _item.ItemName + " to cook.");
			yield break;
		}

		Inventory_Item held = items[_cellNum];
		Inventory_Item result = _item.ItemAfterCooked;
		string verb = _item.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Smeltable ? "smelted" : "cooked";
		if (result.ItemID == 0)
		{
			InventoryItemFunctions.UseItem(_cellNum, 1);
			ChatFunctions.AddChatMessage("game", "You " + verb + " " + _item.ItemName + " and nothing was left.");
		}
		else if (held.ItemAmount <= 1 && held.isReusable == null)
		{
			InventoryItemFunctions.ChangeItemToNewFromCellNum(_cellNum, result);
			ChatFunctions.AddChatMessage("game", "You " + verb + " " + _item.ItemName + " into " + result.ItemName + ".");
		}
		else
		{
			InventoryItemFunctions.UseItem(_cellNum, 1);
			if (!InventoryItemFunctions.AddItemToInventory(result))
			{
				InventoryItemFunctions.ChangeItemToNewFromCellNum(_cellNum, held);
				ChatFunctions.AddChatMessage("game", "Your inventory is full: the " + _item.ItemName + " stays uncooked.");
				yield break;
			}
			ChatFunctions.AddChatMessage("game", "You " + verb + " " + _item.ItemName + " into " + result.ItemName + ".");
		}

		WeaponController.instance.WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
		UIFunctions.RefreshConstantInventory();
	}
}
