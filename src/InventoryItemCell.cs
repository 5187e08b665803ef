/*
 * Handles a click on one inventory cell for one of two panels, the player inventory or the item
 * inventory, chosen by which handler runs. The cell number is parsed from the object's name and
 * used to read the item, which is packed into a semicolon string. The selection is stored in
 * GameMemory under two keys that both panels share, so there is one selection across them. If the
 * panel has a move pending, the move finishes and the target cell is selected. Otherwise a click
 * selects the cell, switches the selection to it, or clears it when the same cell is clicked
 * again.
 */
using UnityEngine;

public class InventoryItemCell : MonoBehaviour {


	/// <summary>
	/// Handler for the player inventory panel; its steps match ItemInventoryCellButtonAction line
	/// for line.
	/// </summary>
	private void InventoryCellButtonAction()
	{
		PlayerInventoryPrefab inventory = GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>();
		// A movingCellNum other than -1 means a move is pending, so this click is its destination.
		if(inventory.movingCellNum != -1)
		{
			GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().MoveInventoryItem(GetCellNumberFromThisName());
			// The item string is read after MoveInventoryItem, so it holds this cell's contents
			// after the move.
			string itemString = GetPlayerInventoryItemString(GetCellNumberFromThisName());
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", itemString) ;
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", GetCellNumberFromThisName());
			this.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().UpdateDisplay("InventoryPanel");
			GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().SelectInventoryItem(GetCellNumberFromThisName(), transform);
		}
		else
		{
			// If this is the first inventory item you've ever selected...set it in memory!
			string itemString = GetPlayerInventoryItemString(GetCellNumberFromThisName());
			// Taken only while no item string is stored. A cell whose string is exactly "0;1;0" is
			// never selected by this branch or the next one.
			if(GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails") == string.Empty && itemString != "0;1;0")
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", itemString) ;
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", GetCellNumberFromThisName());
				this.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
				GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().UpdateDisplay("InventoryPanel");
				GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().SelectInventoryItem(GetCellNumberFromThisName(), transform);
			}
			// or some other item, set it instead
			else if (GetCellNumberFromThisName()!= GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum") && itemString!= "0;1;0")
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", itemString) ;
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", GetCellNumberFromThisName());
				GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().UpdateDisplay("InventoryPanel");
				GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().SelectInventoryItem(GetCellNumberFromThisName(), transform);
			}
			// else if the inventory item you selected was the same one as clicked, unselect it!
			else if (GetCellNumberFromThisName() == GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum"))
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", string.Empty);
				// FindWithTag only finds active objects and returns null if there is none. The
				// null check stops a second lookup from failing when no border is showing.
				if(GameObject.FindWithTag("SelectedBorder") != null)
				{
					GameObject.FindWithTag("SelectedBorder").SetActive(false);
				}
				// -1 marks that no cell is selected, so a later click on any cell that is not
				// "0;1;0" falls into the switch branch.
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", -1);
				// DontRequireReceiver sends to this object and its children without raising an
				// error when none of them handles ButtonAction.
				this.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
				GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel(string.Empty, string.Empty, "Back", string.Empty);
			}
		}
	}
	
	
	/// <summary>
	/// Copy of InventoryCellButtonAction that works on the panel tagged ItemInventoryPanel and
	/// passes that name to UpdateDisplay.
	/// </summary>
	private void ItemInventoryCellButtonAction()
	{
		ItemInventoryPrefab inventory = GameObject.FindWithTag("ItemInventoryPanel").GetComponent<ItemInventoryPrefab>();
		if(inventory.movingCellNum != -1)
		{
			GameObject.FindWithTag("ItemInventoryPanel").GetComponent<ItemInventoryPrefab>().MoveInventoryItem(GetCellNumberFromThisName());
			// As in the player handler, the string is taken after the move has been applied.
			string itemString = GetItemInventoryItemString(GetCellNumberFromThisName());
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", itemString) ;
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", GetCellNumberFromThisName());
			this.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().UpdateDisplay("ItemInventoryPanel");
			GameObject.FindWithTag("ItemInventoryPanel").GetComponent<ItemInventoryPrefab>().SelectInventoryItem(GetCellNumberFromThisName(), transform);
		}
		else
		{
			// If this is the first inventory item you've ever selected...set it in memory!
			string itemString = GetItemInventoryItemString(GetCellNumberFromThisName());
			if(GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails") == string.Empty && itemString != "0;1;0")
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", itemString) ;
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", GetCellNumberFromThisName());
				this.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
				GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().UpdateDisplay("ItemInventoryPanel");
				GameObject.FindWithTag("ItemInventoryPanel").GetComponent<ItemInventoryPrefab>().SelectInventoryItem(GetCellNumberFromThisName(), transform);
			}
			// or some other item, set it instead
			else if (GetCellNumberFromThisName()!= GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum") && itemString!= "0;1;0")
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", itemString) ;
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", GetCellNumberFromThisName());
				GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().UpdateDisplay("ItemInventoryPanel");
				GameObject.FindWithTag("ItemInventoryPanel").GetComponent<ItemInventoryPrefab>().SelectInventoryItem(GetCellNumberFromThisName(), transform);
			}
			// else if the inventory item you selected was the same one as clicked, unselect it!
			else if (GetCellNumberFromThisName() == GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum"))
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", string.Empty);
				if(GameObject.FindWithTag("SelectedBorder") != null)
				{
					GameObject.FindWithTag("SelectedBorder").SetActive(false);
				}
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", -1);
				this.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
				GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel(string.Empty, string.Empty, "Back", string.Empty);
			}
		}
	}
	
	/// <summary>
	/// Reads the second space-separated word of the object name as the cell index, so "Cell 7"
	/// gives 7. A name with no space, or a second word that is not numeric, throws.
	/// </summary>
	private int GetCellNumberFromThisName()
	{
		string[] words = transform.name.Split(' ');
		return int.Parse(words[1]);
	}
	
	/// <summary>
	/// Packs the item as ItemID;ItemAmount;CurrentHealth, so ID 12, amount 4 and health 100 give
	/// "12;4;100". This is the format compared against "0;1;0" and stored in memory.
	/// </summary>
	private string GetPlayerInventoryItemString(int _cellNum)
	{
		Inventory_Item inventoryItem = GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().GetItemByIndex(_cellNum);
		return inventoryItem.ItemID + ";" + inventoryItem.ItemAmount + ";" + inventoryItem.CurrentHealth;
	}
	
	/// <summary>
	/// Same packing as GetPlayerInventoryItemString, read from the item inventory panel instead.
	/// </summary>
	private string GetItemInventoryItemString(int _cellNum)
	{
		Inventory_Item inventoryItem = GameObject.FindWithTag("ItemInventoryPanel").GetComponent<ItemInventoryPrefab>().GetItemByIndex(_cellNum);
		return inventoryItem.ItemID + ";" + inventoryItem.ItemAmount + ";" + inventoryItem.CurrentHealth;
	}
}
