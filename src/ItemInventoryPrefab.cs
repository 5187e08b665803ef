using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The ItemInventory panel (tagged ItemInventoryPanel): the same cells over the inventory of the
/// container the player opened, ContainerInventory, kept in GameMemory "Inventory&lt;n&gt;" as
/// InventoryItemFunctions reads it. Taps go to InventoryItemCell's item inventory handler.
/// </summary>
public class ItemInventoryPrefab : PlayerInventoryPrefab {
	public int ContainerInventory = 1;

	protected override int InventoryIndex { get { return ContainerInventory; } }

	protected override string CellButtonMessage { get { return "ItemInventoryCellButtonAction"; } }

	protected override void SaveItems (List<Inventory_Item> _items) {
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "Inventory" + ContainerInventory, InventoryItemFunctions.ParseInventoryItemsToString(_items));
	}
}
