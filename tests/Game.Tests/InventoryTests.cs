/*
 * Drives the inventory, chest and crafting screens of a saved single-player world through
 * simulated clicks, then checks both what the GUI shows and what is written back to game memory.
 * Each test seeds PlayerPrefs for game "g" in slot 1 with comma-joined cell strings, enters the
 * world from the title through World, and opens a panel. The assertions show a cell's middle field
 * as its amount and the hatchet's last field as its health. The selected cell is kept in
 * GameMemory under "CurrentSelectedItemDetailsCellNum", where -1 means nothing is selected, and
 * most tests end by requiring that the engine logged no errors.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class InventoryTests {
	/// <summary>
	/// Cells in the saved "a;b;c" form; Berries reads back as "Amount: 5" and Hatchet as "Health:
	/// 7000/8000". Empty pads every inventory and is also what a cell holds after its item moves
	/// away.
	/// </summary>
	const string Berries = "14;5;0", Hatchet = "5;1;7000", Stones = "11;3;0", Empty = "0;1;0";

	/// <summary>
	/// Found again on every access, so it always returns the manager of whichever scene is loaded
	/// at that moment.
	/// </summary>
	static MainMenuManager Manager { get { return GameObject.Find("_Manager").GetComponent<MainMenuManager>(); } }

	/// <summary>Thirty cells, the given ones first.</summary>
	static string Cells (params string[] first) {
		// Pads the list to thirty cells because the inventory shows Cell 0 to Cell 29; for
		// example, Cells(Berries) gives Berries followed by 29 copies of Empty. A list that is
		// already thirty or longer is joined unchanged.
		List<string> cells = new List<string>(first);
		while (cells.Count < 30) {
			cells.Add(Empty);
		}
		return string.Join(",", cells.ToArray());
	}

	static string[] Saved (string key) {
		// Reads game memory rather than PlayerPrefs, so a move shows up at once; SavesTests shows
		// memory reaching PlayerPrefs only on a timer.
		return GameMemory.GetString("g", key).Split(',');
	}

	/// <summary>The world of saved game "g" (slot 1), its inventory and its chest's holding these, entered from the title.</summary>
	static void World (string inventory, string chest) {
		// The prefs must be set after Host.Start and before Play 1 is clicked, so the world finds
		// them when it loads. Keys end in " g", the game id, and "Inventory1 g" holds the chest's
		// container.
		Host.Start();
		PlayerPrefs.SetString("SavedGame1", "g");
		PlayerPrefs.SetString("CurrentLoadingLevel g", "MainWorld");
		PlayerPrefs.SetString("PlayerInventory g", inventory);
		PlayerPrefs.SetString("Inventory1 g", chest);
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Play 1");
	}

	static void Inventory () {
		// Cells 0 to 2 get berries, hatchet and stones, so the hotbar's first three cells mirror
		// them.
		World(Cells(Berries, Hatchet, Stones), string.Empty);
		Host.Execute("click Button_Inventory");
	}

	static string Texture (string name) {
		// Find returns null for a missing object, so these helpers throw instead of returning a
		// value; a test that expects absence uses Find directly.
		return GameObject.Find(name).GetComponent<GUITexture>().texture.name;
	}

	static string Text (string name) {
		return GameObject.Find(name).GetComponent<GUIText>().text;
	}

	static string Amount (string cell) {
		// The count label is a child of the cell, which is why GetComponentInChildren is used
		// here.
		return GameObject.Find(cell).GetComponentInChildren<GUIText>().text;
	}

	static int SelectedCell { get { return GameMemory.GetInt("g", "CurrentSelectedItemDetailsCellNum"); } }

	[Fact]
	public void TheInventoryOpensWithTheSavedItemsAndTheHotbarShowsTheFirstCells () {
		Inventory();
		Assert.Equal("Inventory", Manager.LeftPanelString);
		Assert.Equal("blueberry", Texture("Cell 0"));
		Assert.Equal("5", Amount("Cell 0"));
		Assert.Equal("ironHatchet", Texture("Cell 1"));
		// A single hatchet shows no count, while the five berries show "5".
		Assert.Equal(string.Empty, Amount("Cell 1"));
		Assert.Equal("Transparent", Texture("Cell 29"));
		// The hotbar repeats the first inventory cells, so ConstantCell 2 shows the stones from
		// Cell 2.
		Assert.Equal("stone", Texture("ConstantCell 2"));
		Assert.Equal("3", Amount("ConstantCell 2"));
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void ACellShowsItsDetailsAnotherReplacesThemTheSameAgainDeselectsAndBackClosesDetailsThenInventory () {
		Inventory();
		Host.Execute("click Cell 0");
		Assert.Equal("Blueberry", Text("ItemName"));
		Assert.Equal("Amount: 5", Text("ItemAmount"));
		Assert.Equal(GameObject.Find("Cell 0").transform.position, GameObject.FindWithTag("SelectedBorder").transform.position);

		Host.Execute("click Cell 1");
		Assert.Equal("Iron Hatchet", Text("ItemName"));
		Assert.Equal("Health: 7000/8000", Text("ItemHealth"));
		Assert.Equal(GameObject.Find("Cell 1").transform.position, GameObject.FindWithTag("SelectedBorder").transform.position);

		// Clicking the selected cell a second time deselects it: the details string empties, the
		// cell number becomes -1, the border and the details panel go, and the inventory itself
		// stays open.
		Host.Execute("click Cell 1");
		Assert.Equal(string.Empty, GameMemory.GetString("g", "CurrentSelectedItemDetails"));
		Assert.Equal(-1, SelectedCell);
		Assert.Null(GameObject.FindWithTag("SelectedBorder"));
		Assert.Null(GameObject.FindWithTag("ItemDetailsPanel"));
		Assert.Equal("Inventory", Manager.LeftPanelString);

		Host.Execute("click Cell 0");
		// Back works one layer at a time: the first click closes only the details panel, and the
		// second closes the inventory and clears anyWindowOpen.
		Host.Execute("click Button_Config_Window");
		Assert.Null(GameObject.FindWithTag("ItemDetailsPanel"));
		Assert.Equal("Inventory", Manager.LeftPanelString);
		Host.Execute("click Button_Config_Window");
		Assert.Equal(string.Empty, Manager.LeftPanelString);
		Assert.False(Manager.anyWindowOpen);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void AnEmptyCellSelectsNothingAndAReopenedInventoryStartsWithNoSelection () {
		World(Cells(Empty, Berries, Hatchet), string.Empty);
		Host.Execute("click Button_Inventory");
		// Cell 0 is empty here, so the click stores no details and opens no panel.
		Host.Execute("click Cell 0");
		Assert.Equal(string.Empty, GameMemory.GetString("g", "CurrentSelectedItemDetails"));
		Assert.Null(GameObject.FindWithTag("ItemDetailsPanel"));

		Host.Execute("click Cell 1");
		// An empty cell clicked while Cell 1 is selected leaves the selection at 1.
		Host.Execute("click Cell 5");
		Assert.Equal(1, SelectedCell);
		Assert.Equal("Blueberry", Text("ItemName"));

		// The menu window closes the panels and leaves the selection stored.
		Host.Execute("click Button_Menu");
		Host.Execute("click Button_Menu");
		Host.Execute("click Button_Inventory");
		// After the menu opens and closes, Cell 2 shows its details on the first click rather than
		// being treated as the old selection.
		Host.Execute("click Cell 2");
		Assert.Equal("Iron Hatchet", Text("ItemName"));
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void TheMoveButtonMovesTheSelectedItemToTheNextTappedCellAndTheDetailsFollow () {
		Inventory();
		Host.Execute("click Cell 0");
		// The move button records the selected cell as movingCellNum; the next tapped cell becomes
		// the target, and afterwards the field returns to -1.
		Host.Execute("click Button_MoveItem");
		Assert.Equal(0, GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().movingCellNum);
		Host.Execute("click Cell 7");
		Assert.Equal(Berries, Saved("PlayerInventory")[7]);
		Assert.Equal(Empty, Saved("PlayerInventory")[0]);
		Assert.Equal(-1, GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>().movingCellNum);
		Assert.Equal(7, SelectedCell);
		Assert.Equal("Blueberry", Text("ItemName"));
		Assert.Equal("blueberry", Texture("Cell 7"));
		Assert.Equal(GameObject.Find("Cell 7").transform.position, GameObject.FindWithTag("SelectedBorder").transform.position);
		// The hotbar's first cell turns Transparent because the berries left Cell 0.
		Assert.Equal("Transparent", Texture("ConstantCell 0"));
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void AMoveOntoAFilledCellSwapsTheTwo () {
		Inventory();
		PlayerInventoryPrefab inventory = GameObject.FindWithTag("InventoryPanel").GetComponent<PlayerInventoryPrefab>();
		// Sets the source directly and calls MoveInventoryItem without clicks; hatchet in 1 and
		// stones in 2 trade places, giving Berries, Stones, Hatchet, Empty.
		inventory.movingCellNum = 1;
		inventory.MoveInventoryItem(2);
		Assert.Equal(new[] { Berries, Stones, Hatchet, Empty }, new List<string>(Saved("PlayerInventory")).GetRange(0, 4).ToArray());
		Assert.Equal("ironHatchet", Texture("Cell 2"));
	}

	[Fact]
	public void TheChestsContainerSelectsMovesAndDeselectsTheSameWay () {
		// The chest's container is passed as the second argument and is saved under "Inventory1";
		// its first cell shows as a strawberry.
		World(Cells(Berries), Cells("58;4;0", "7;2;0"));
		Host.Execute("click LootChest");
		Assert.Equal("ItemInventory", Manager.LeftPanelString);
		Assert.Equal("strawberry", Texture("Cell 0"));
		Host.Execute("click Cell 0");
		Assert.Equal("Strawberry", Text("ItemName"));
		Assert.Equal("ItemDetails InventoryLoot", Manager.RightPanelString);

		Host.Execute("click Button_MoveItem");
		Host.Execute("click Cell 3");
		// A move inside the chest rewrites only the chest's save; the player's Cell 0 keeps its
		// berries.
		Assert.Equal("58;4;0", Saved("Inventory1")[3]);
		Assert.Equal(Empty, Saved("Inventory1")[0]);
		Assert.Equal(Berries, Saved("PlayerInventory")[0]);
		Assert.Equal("Strawberry", Text("ItemName"));

		Host.Execute("click Cell 3");
		Assert.Equal(-1, SelectedCell);
		Assert.Null(GameObject.FindWithTag("ItemDetailsPanel"));
		Assert.Equal("ItemInventory", Manager.LeftPanelString);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void TheCraftingTabsSwitchFirstClosingAnOpenDetailsPanelAndOnlyTheCraftingTabHasCells () {
		World(Cells("7;2;0"), string.Empty);
		Host.Execute("click Button_Crafting");
		Assert.NotNull(GameObject.Find("CraftingTab"));
		Assert.Null(GameObject.Find("EquipTab"));
		Host.Execute("click EquipPanelBtn");
		Assert.NotNull(GameObject.Find("EquipTab"));
		Assert.Null(GameObject.Find("CraftingTab"));

		// Opens the equip details panel through the manager, so the tab click below has to close
		// it before it switches tabs.
		Manager.ToggleWindowPanel(string.Empty, "ItemDetails Equip", string.Empty, string.Empty);
		Host.Execute("click CraftingPanelBtn");
		Assert.Null(GameObject.FindWithTag("EquipItemDetailsPanel"));
		Assert.Equal("Crafting", Manager.LeftPanelString);
		Assert.NotNull(GameObject.Find("CraftingTab"));
		Assert.Null(GameObject.Find("EquipTab"));
		// Exactly one object is named Cell 0, so the equip tab left no cells behind.
		Assert.Single(Engine.AllObjects(), go => go.name == "Cell 0");
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void ACraftTakesTheMaterialsAndAddsAmountCraftedOfTheItem () {
		World(Cells(Berries, "7;2;0"), string.Empty);
		Host.Execute("click Button_Crafting");
		Assert.Equal("woodenStick", Texture("Cell 1"));
		Assert.Equal("2", Amount("Cell 1"));
		Host.Execute("click Cell 1");
		Assert.Equal("Needs: Log 1", Text("ItemRecipe"));

		Host.Execute("click Button_Craft");
		// One craft turns "7;2;0" into "7;1;0" and puts "72;5;0" in the next empty cell, the five
		// sticks also reaching hotbar cell 2. "Can craft: 1" then matches the one unit left of the
		// material.
		Assert.Equal(new[] { Berries, "7;1;0", "72;5;0" }, new List<string>(Saved("PlayerInventory")).GetRange(0, 3).ToArray());
		Assert.Equal("5", Amount("ConstantCell 2"));
		Assert.Equal("woodenStick", Texture("Cell 0"));
		Assert.Equal("Can craft: 1", Text("ItemAmount"));
		Assert.Equal("You crafted 5 Wooden sticks.", Fresh.Chat()[0]);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void ACraftWithTooFewMaterialsLeftMakesNothingAndTakesNothing () {
		World(Cells("8;2;0", "1;3;0"), string.Empty);
		Host.Execute("click Button_Crafting");
		Host.Execute("click Cell 0");
		Host.Execute("click Button_Craft");
		// After one craft takes "8;2;0" to "8;1;0" and "1;3;0" to "1;1;0", the recipe is no longer
		// listed. The second craft click therefore changes nothing, and only one chat line is
		// posted.
		Assert.Null(GameObject.Find("Cell 0"));
		Host.Execute("click Button_Craft");
		Assert.Equal(new[] { "8;1;0", "1;1;0", "9;1;75", Empty }, new List<string>(Saved("PlayerInventory")).GetRange(0, 4).ToArray());
		Assert.Single(Fresh.Chat());
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void TappingAHotbarCellMarksItAndHoldsItsItem () {
		World(Cells(Berries, Hatchet), string.Empty);
		// A hotbar tap stores its index, moves ConstantSelectedBorder onto the cell, and makes
		// that cell's item the one WeaponController holds.
		Host.Execute("click ConstantCell 1");
		Assert.Equal(1, GameMemory.GetInt("g", "SelectedConstantInventoryCell"));
		Assert.Equal(GameObject.Find("ConstantCell 1").transform.position, GameObject.Find("ConstantSelectedBorder").transform.position);
		Assert.Equal("Iron Hatchet", WeaponController.instance.CurrentItem.ItemName);
	}
}
