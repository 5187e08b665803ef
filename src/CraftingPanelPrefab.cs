using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The Crafting window (tagged CraftPanel) with two tabs, the crafting panel and the equip panel,
/// between which its CraftEquipToggleButton tab buttons switch. The crafting tab lists as cells
/// "Cell &lt;n&gt;" each craftable item the inventory allows now, with how many; a tapped cell opens
/// the crafting details, whose craft button makes one craft of it.
/// </summary>
public class CraftingPanelPrefab : MonoBehaviour {
	public GameObject CraftingTab;
	public GameObject EquipTab;
	public GameObject CellPrefab;
	public int Columns = 5;
	public float FirstCellX = -0.15f;
	public float FirstCellY = 0.1f;
	public float CellSpacingX = 0.075f;
	public float CellSpacingY = 0.095f;

	private List<Inventory_Item> craftableItems = new List<Inventory_Item>();
	private List<GameObject> cells = new List<GameObject>();
	private Inventory_Item selectedItem;

	void Start () {
		OpenCraftingOrEquipPanel("craft");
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

	/// <summary>"craft" or "equip": shows that tab's panel and hides the other; the crafting tab's cells are built anew.</summary>
	public void OpenCraftingOrEquipPanel (string _panel) {
		CraftingTab.SetActive(_panel == "craft");
		EquipTab.SetActive(_panel == "equip");
		if (_panel == "craft") {
			ShowCraftableItems();
		}
	}

	/// <summary>
	/// One craft of the selected item: its materials are taken and AmountCrafted of it added; where
	/// they are no longer there, nothing is made and nothing taken.
	/// </summary>
	public void CraftSelectedItem () {
		Inventory_Item item = InventoryItemList.getItemClassById(selectedItem.ItemID);
		item.ItemAmount = 1;
		if (SmithingRecipes.GetQuantityCanSmith(item) > 0 && SmithingRecipes.DeductItemRecipeFromInventory(item)) {
			item.ItemAmount = item.AmountCrafted;
			InventoryItemFunctions.AddItemToInventory(item);
			ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You crafted") + " " + item.AmountCrafted + " " + (item.AmountCrafted > 1 ? item.PluralName : item.ItemName) + ".");
		}
		ShowCraftableItems();
		ShowSelectedItemDetails();
		UIFunctions.RefreshConstantInventory();
	}

	void TapCellAt (Vector3 _screenPosition) {
		for (int n = 0; n < cells.Count; n++) {
			if (cells[n].activeInHierarchy && cells[n].GetComponent<GUITexture>().HitTest(_screenPosition)) {
				selectedItem = craftableItems[n];
				GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel(string.Empty, "ItemDetails Craft", string.Empty, string.Empty);
				ShowSelectedItemDetails();
				return;
			}
		}
	}

	/// <summary>As in SmithingRecipes.GetSmithableItems, a listed item's ItemAmount is the number of crafts the inventory allows.</summary>
	void ShowCraftableItems () {
		foreach (GameObject cell in cells) {
			Destroy(cell);
		}
		cells.Clear();
		craftableItems.Clear();
		foreach (Inventory_Item item in InventoryItemList.getAllItems()) {
			item.ItemAmount = item.ItemCraftable ? SmithingRecipes.GetQuantityCanSmith(item) : 0;
			if (item.ItemAmount > 0) {
				GameObject cell = (GameObject)Instantiate(CellPrefab);
				cell.name = "Cell " + cells.Count;
				cell.transform.parent = CraftingTab.transform;
				cell.transform.localPosition = new Vector3(FirstCellX + (cells.Count % Columns) * CellSpacingX, FirstCellY - (cells.Count / Columns) * CellSpacingY, 1);
				UIFunctions.ShowItemInCell(cell.transform, item);
				cells.Add(cell);
				craftableItems.Add(item);
			}
		}
	}

	void ShowSelectedItemDetails () {
		List<string> materials = new List<string>();
		foreach (Inventory_Item material in selectedItem.ItemsNeededToCraft) {
			materials.Add(material.ItemName + " " + material.ItemAmount);
		}
		Transform details = GameObject.FindWithTag("CraftingItemDetailsPanel").transform;
		details.Find("ItemImage").GetComponent<GUITexture>().texture = selectedItem.ItemTexture;
		details.Find("ItemName").GetComponent<GUIText>().text = selectedItem.ItemName;
		details.Find("ItemDescription").GetComponent<GUIText>().text = selectedItem.ItemDescription;
		details.Find("ItemRecipe").GetComponent<GUIText>().text = Languages.instance.Translate("Needs") + ": " + string.Join(", ", materials.ToArray());
		details.Find("ItemAmount").GetComponent<GUIText>().text = Languages.instance.Translate("Can craft") + ": " + SmithingRecipes.GetQuantityCanSmith(selectedItem);
	}
}
