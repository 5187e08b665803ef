using System;
using UnityEngine;

/// <summary>
/// The world's inventory screens: the Inventory and ItemInventory (a loot chest's container) panels
/// with their cell and selection-border prefabs, the item-details panels with the move button,
/// the Crafting window with its craft and equip tabs, the inventory and crafting buttons, the
/// chest that opens the container, the hotbar on the bottom bar, the stat bar's texts and the
/// action button's label.
/// </summary>
public static class WorldInventory {
	public const int HotbarCells = 5;

	public static void Build (MainMenuManager manager) {
		manager.InventoryPanelPrefab = InventoryPanel("Inventory", "InventoryPanel", typeof(PlayerInventoryPrefab), "ItemDetails InventoryRight");
		manager.ItemInventoryPanelPrefab = InventoryPanel("ItemInventory", "ItemInventoryPanel", typeof(ItemInventoryPrefab), "ItemDetails InventoryLoot");
		manager.ItemDetailsPrefabRight = ItemDetails("ItemDetailsInventory");
		manager.ItemInventoryItemDetailsPrefab = ItemDetails("ItemDetailsLoot");
		manager.CraftingItemDetailsPrefab = CraftingDetails();
		manager.EquipItemDetailsPrefab = Panel("ItemDetailsEquip", "EquipItemDetailsPanel", "Equip details", 0.36f);
		manager.CraftingPanelPrefab = CraftingWindow();

		global::Build.Button("Button_Inventory", null, 0.94f, 0.35f, "Images/UI/buttonInventory", typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().leftPanel = "Inventory";
		global::Build.Button("Button_Crafting", null, 0.94f, 0.25f, "Images/UI/buttonCrafting", typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().leftPanel = "Crafting";
		GameObject chest = global::Build.Solid("LootChest", null, new Vector3(2, 0.5f, 3), new Vector3(1, 1, 1), typeof(ObjectClickEffect), typeof(ButtonActionToggleWindowPanel));
		chest.GetComponent<ObjectClickEffect>().normalColor = Color.white;
		chest.GetComponent<ObjectClickEffect>().hoverColor = Color.yellow;
		chest.GetComponent<ButtonActionToggleWindowPanel>().leftPanel = "ItemInventory";

		Transform bottomBar = GameObject.Find("BottomBar").transform;
		for (int n = 0; n < HotbarCells; n++) {
			GameObject cell = global::Build.Gui("ConstantCell " + n, bottomBar, (n - 2) * 0.15f, 0, 0.1f, 0.85f, "Images/UI/cell", typeof(ButtonEffect), typeof(ConstantInventoryCellButton));
			global::Build.Text("ConstantAmount " + n, cell.transform, 0.2f, -0.2f, string.Empty);
		}
		global::Build.Gui("ConstantSelectedBorder", bottomBar, -0.3f, 0, 0.1f, 0.85f, "Images/UI/cellSelected");

		Transform statBar = GameObject.Find("TopStatBar").transform;
		statBar.gameObject.AddComponent<UIFunctions>();
		global::Build.Text("StaminaBar", statBar, -0.45f, 0.3f, string.Empty);
		global::Build.Text("HungerBar", statBar, -0.15f, 0.3f, string.Empty);
		global::Build.Text("ThirstBar", statBar, 0.15f, 0.3f, string.Empty);

		global::Build.Text("ActionButtonText", GameObject.Find("ActionButtonImage_Use").transform, -0.4f, 0.3f, string.Empty);
	}

	/// <summary>A left panel listing an inventory: its cells open the item details named on the right.</summary>
	static GameObject InventoryPanel (string name, string tag, Type component, string details) {
		GameObject panel = Panel(name, tag, name == "Inventory" ? "Inventory" : "Chest", 0.42f);
		PlayerInventoryPrefab inventory = (PlayerInventoryPrefab)panel.AddComponent(component);

		GameObject cell = global::Build.Prefab(name + "Cell", typeof(GUITexture), typeof(InventoryItemCell), typeof(ButtonActionToggleWindowPanel));
		cell.transform.localScale = new Vector3(0.07f, 0.085f, 1);
		cell.GetComponent<ButtonActionToggleWindowPanel>().rightPanel = details;
		global::Build.Text("Amount", cell.transform, 0.2f, -0.2f, string.Empty);
		inventory.CellPrefab = cell;

		GameObject border = global::Build.Prefab("SelectedBorder", typeof(GUITexture));
		border.tag = "SelectedBorder";
		border.transform.localScale = new Vector3(0.075f, 0.09f, 1);
		border.GetComponent<GUITexture>().texture = global::Build.Tex("Images/UI/cellSelected");
		inventory.SelectedBorderPrefab = border;
		return panel;
	}

	/// <summary>An item-details panel: the selected item's texture, name, description, amount and health, and the move button.</summary>
	static GameObject ItemDetails (string name) {
		GameObject panel = Panel(name, "ItemDetailsPanel", "Item details", 0.36f);
		ItemDetailsPrefab details = panel.AddComponent<ItemDetailsPrefab>();
		details.ItemImage = global::Build.Gui("ItemImage", panel.transform, 0, 0.18f, 0.08f, 0.12f, "Images/UI/Transparent").GetComponent<GUITexture>();
		details.NameText = global::Build.Text("ItemName", panel.transform, -0.15f, 0.08f, string.Empty).GetComponent<GUIText>();
		details.DescriptionText = global::Build.Text("ItemDescription", panel.transform, -0.15f, 0.03f, string.Empty).GetComponent<GUIText>();
		details.AmountText = global::Build.Text("ItemAmount", panel.transform, -0.15f, -0.02f, string.Empty).GetComponent<GUIText>();
		details.HealthText = global::Build.Text("ItemHealth", panel.transform, -0.15f, -0.07f, string.Empty).GetComponent<GUIText>();
		global::Build.Button("Button_MoveItem", panel.transform, 0, -0.2f, "Images/UI/buttonMove", typeof(MoveInventoryItemButton));
		return panel;
	}

	/// <summary>The crafting details: the chosen item's texture, name, description, materials and how many can be made, and the craft button.</summary>
	static GameObject CraftingDetails () {
		GameObject panel = Panel("ItemDetailsCraft", "CraftingItemDetailsPanel", "Crafting details", 0.36f);
		global::Build.Gui("ItemImage", panel.transform, 0, 0.18f, 0.08f, 0.12f, "Images/UI/Transparent");
		global::Build.Text("ItemName", panel.transform, -0.15f, 0.08f, string.Empty);
		global::Build.Text("ItemDescription", panel.transform, -0.15f, 0.03f, string.Empty);
		global::Build.Text("ItemRecipe", panel.transform, -0.15f, -0.02f, string.Empty);
		global::Build.Text("ItemAmount", panel.transform, -0.15f, -0.07f, string.Empty);
		global::Build.Button("Button_Craft", panel.transform, 0, -0.2f, "Images/UI/buttonCraft", typeof(CraftItemButton));
		return panel;
	}

	/// <summary>The Crafting window: its tab buttons over the crafting tab, with its cells, and the (hidden) equip tab.</summary>
	static GameObject CraftingWindow () {
		GameObject window = Panel("Crafting", "CraftPanel", "Crafting", 0.42f);
		CraftingPanelPrefab crafting = window.AddComponent<CraftingPanelPrefab>();
		global::Build.Gui("CraftingPanelBtn", window.transform, -0.08f, 0.26f, 0.1f, 0.07f, "Images/UI/tabCraft", typeof(CraftEquipToggleButton));
		global::Build.Gui("EquipPanelBtn", window.transform, 0.08f, 0.26f, 0.1f, 0.07f, "Images/UI/tabEquip", typeof(CraftEquipToggleButton));
		crafting.CraftingTab = Tab("CraftingTab", window.transform, "Craftable items");
		crafting.EquipTab = Tab("EquipTab", window.transform, "Worn items");
		crafting.EquipTab.SetActive(false);
		crafting.CellPrefab = global::Build.Prefab("CraftingCell", typeof(GUITexture));
		crafting.CellPrefab.transform.localScale = new Vector3(0.07f, 0.085f, 1);
		global::Build.Text("Amount", crafting.CellPrefab.transform, 0.2f, -0.2f, string.Empty);
		return window;
	}

	static GameObject Tab (string name, Transform window, string title) {
		GameObject tab = global::Build.Obj(name, window, Vector3.zero);
		global::Build.Gui(name + "Background", tab.transform, 0, -0.05f, 0.38f, 0.5f, "Images/UI/tab");
		global::Build.Text(name + "Title", tab.transform, -0.17f, 0.17f, title);
		return tab;
	}

	/// <summary>A panel prefab, placed by MainMenuManager: its background and title around its origin.</summary>
	static GameObject Panel (string name, string tag, string title, float width) {
		GameObject panel = global::Build.Prefab(name);
		panel.tag = tag;
		global::Build.Gui(name + "Background", panel.transform, 0, 0, width, 0.7f, "Images/UI/panel");
		global::Build.Text(name + "Title", panel.transform, -width / 2 + 0.02f, 0.33f, title);
		return panel;
	}
}
