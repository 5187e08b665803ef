/*
 * Exercises the game's item and skill rules against an in-memory save under the id g1. Each test
 * starts from Fresh.Game, which empties the engine and GameMemory, so no value carries over
 * between tests. Inventories are written straight into GameMemory as thirty comma-separated cells
 * of the form id;amount;health. They are read back through InventoryItemFunctions and checked by
 * name and amount with Cell. Most tests call one rule (smithing, stacking, wear, experience or
 * brews) and assert what it stored. The last test instead plays a saved world from the title
 * screen and lets the engine's clock drive a fire.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The game model: catalog, player inventory, skills, brews, cooking and smithing.</summary>
public class GameModelTests {
	const string Id = "g1";

	/// <summary>Stores the player's inventory: these cells first, then empty ones up to 30.</summary>
	static void Store (params string[] cells) {
		// Cells the caller omits become 0;1;0, the stored form of an empty cell, so
		// Store("44;1;0") leaves cells 1 to 29 empty.
		List<string> all = new List<string>(cells);
		while (all.Count < 30) {
			all.Add("0;1;0");
		}
		GameMemory.Set(Id, "PlayerInventory", string.Join(",", all.ToArray()));
	}

	static string Cell (int i) {
		// Formats a cell as name and amount, such as "Iron ingot x1", the form the assertions
		// compare against.
		Inventory_Item item = InventoryItemFunctions.GetInventoryItems(0)[i];
		return item.ItemName + " x" + item.ItemAmount;
	}

	[Fact]
	public void SmithingListsPartsByTheIngotsHeldAndTakesTheMaterials () {
		Fresh.Game(Id);
		// Cells 0 and 2 hold 4 and 3 units of the item that GetTotalItemAmountInInventory later
		// counts as 7 iron ingots, with a different item between them.
		Store("10;4;0", "72;1;0", "10;3;0");
		Dictionary<string, int> canSmith = new Dictionary<string, int>();
		foreach (Inventory_Item part in SmithingRecipes.GetSmithableItems("iron")) {
			canSmith[part.ItemName] = part.ItemAmount;
		}
		Assert.Equal(9, canSmith.Count);
		// With 7 ingots the pickaxe head allows 2 and the nail 7, which fixes a head at 3 ingots
		// and a nail at 1. The steel hammer head gives 0 because no steel is held.
		Assert.Equal(1, canSmith["Iron machete blade"]);
		Assert.Equal(2, canSmith["Iron pickaxe head"]);
		Assert.Equal(7, canSmith["Iron nail"]);
		Assert.Equal(0, SmithingRecipes.GetQuantityCanSmith(new Inventory_SteelHammerHead()));

		Inventory_IronPickaxeHead heads = new Inventory_IronPickaxeHead();
		heads.ItemAmount = 2;
		// Two heads take 6 ingots from the first cells on: all 4 of cell 0, which becomes empty,
		// then 2 of the 3 in cell 2, leaving 1.
		Assert.True(SmithingRecipes.DeductItemRecipeFromInventory(heads));
		Assert.Equal("empty x1", Cell(0));
		Assert.Equal("Iron ingot x1", Cell(2));
	}

	[Fact]
	public void ARecipeAsksForEachOfItsMaterials () {
		Fresh.Game(Id);
		Store("7;10;0");
		// Ten units of item 7 alone are not enough for a foundation, and the well still counts 0
		// with four different materials held. The test expects 0 whenever any one material of a
		// recipe is short.
		Assert.Equal(0, SmithingRecipes.GetQuantityCanSmith(new Inventory_WoodenFoundation()));
		Store("11;50;0", "7;10;0", "10;10;0", "42;1;0");
		Assert.Equal(0, SmithingRecipes.GetQuantityCanSmith(new Inventory_WaterWell()));
	}

	[Fact]
	public void CreativeModeSmithsWithoutMaterials () {
		Fresh.Game(Id);
		GameMemory.Set(Id, "CurrentMode", "creative");
		// In creative mode the count is 10 with an empty inventory, and deducting succeeds while
		// cell 0 stays empty.
		Assert.Equal(10, SmithingRecipes.GetQuantityCanSmith(new Inventory_Cauldron()));
		Assert.True(SmithingRecipes.DeductItemRecipeFromInventory(new Inventory_Cauldron()));
		Assert.Equal("empty x1", Cell(0));
	}

	[Fact]
	public void ANewInventoryIsEmptyCellsAndItemsRoundTripThroughTheStoredForm () {
		Fresh.Game(Id);
		// A game with nothing stored reads as 30 empty cells, and the selected cell holds the
		// empty item.
		List<Inventory_Item> items = InventoryItemFunctions.GetInventoryItems(0);
		Assert.Equal(30, items.Count);
		Assert.Equal("0;1;0", InventoryItemFunctions.ParseInventoryItemsToString(items).Split(',')[29]);
		Assert.Equal("empty", InventoryItemFunctions.GetSelectedConstantInventoryItem().ItemName);

		items[1] = InventoryItemList.getItemClass("Iron Hatchet");
		items[1].CurrentHealth = 7000;
		// The hatchet's CurrentHealth is written as the third field, giving 5;1;7000 between two
		// empty cells. Reading cell 1 back as the selected item restores both its type and its
		// health.
		GameMemory.Set(Id, "PlayerInventory", InventoryItemFunctions.ParseInventoryItemsToString(items));
		Assert.StartsWith("0;1;0,5;1;7000,0;1;0", GameMemory.GetString(Id, "PlayerInventory"));

		GameMemory.Set(Id, "SelectedConstantInventoryCell", 1);
		Inventory_Item held = InventoryItemFunctions.GetSelectedConstantInventoryItem();
		Assert.IsType<Inventory_IronHatchet>(held);
		Assert.Equal(7000, held.CurrentHealth);
	}

	[Fact]
	public void UsingTheLastOfAReusableItemLeavesItBehind () {
		Fresh.Game(Id);
		// The first two cells hold one unit each of items that leave a glass vial when their last
		// unit goes. That holds whether the unit is used by UseItem or worn out on the selected
		// cell. The third cell holds two of an item that leaves nothing.
		Store("122;1;1", "112;1;1", "7;2;0");
		InventoryItemFunctions.UseItem(0, 1);
		Assert.Equal("Glass vial x1", Cell(0));
		GameMemory.Set(Id, "SelectedConstantInventoryCell", 1);
		InventoryItemFunctions.DamageUseInventoryItem(1);
		Assert.Equal("Glass vial x1", Cell(1));
		InventoryItemFunctions.UseItem(2, 2);
		Assert.Equal("empty x1", Cell(2));
	}

	[Fact]
	public void WearUsesAUnitOnceHealthRunsOut () {
		Fresh.Game(Id);
		// Cell 0 holds 2 hatchets at 100 health. Wear of 60 leaves 40; the next 60 would go below
		// zero, so one unit is used and the remaining one starts at 8000. The rabbit meat, stored
		// with 0 health, loses a unit on a wear of 1.
		Store("5;2;100", "54;3;0");
		InventoryItemFunctions.DamageUseInventoryItem(60);
		Assert.Equal("5;2;40", GameMemory.GetString(Id, "PlayerInventory").Split(',')[0]);
		InventoryItemFunctions.DamageUseInventoryItem(60);
		Assert.Equal("5;1;8000", GameMemory.GetString(Id, "PlayerInventory").Split(',')[0]);

		GameMemory.Set(Id, "SelectedConstantInventoryCell", 1);
		InventoryItemFunctions.DamageUseInventoryItem(1);
		Assert.Equal("Raw rabbit meat x2", Cell(1));
	}

	[Fact]
	public void AnItemIsDeductedUntilNoneIsLeft () {
		Fresh.Game(Id);
		Store("44;1;0");
		// CheckForFirstItemByItem returns an item named empty when nothing matches, which is also
		// how HasItem in the held-item tests checks for presence.
		Assert.True(InventoryItemFunctions.DeductAnItem("Feather"));
		Assert.Equal("empty", InventoryItemFunctions.CheckForFirstItemByItem("Feather").ItemName);
		Assert.False(InventoryItemFunctions.DeductAnItem("Feather"));
	}

	[Fact]
	public void RemovingMoreThanIsHeldRemovesNothing () {
		Fresh.Game(Id);
		Store("10;4;0", "72;1;0", "10;3;0");
		string before = GameMemory.GetString(Id, "PlayerInventory");
		Assert.Equal(7, InventoryItemFunctions.GetTotalItemAmountInInventory(new Inventory_IronIngot()));
		// Asking for 8 of the 7 ingots fails as a whole; the stored string is unchanged
		// afterwards, so not even the 7 held are taken.
		Assert.False(InventoryItemFunctions.RemovePlayerInventoryItem(new Inventory_IronIngot { ItemAmount = 8 }, -1));
		Assert.Equal(before, GameMemory.GetString(Id, "PlayerInventory"));
	}

	[Fact]
	public void AddedItemsJoinTheirStackOrTakeAnEmptyCellUntilFull () {
		Fresh.Game(Id);
		Store("72;1;0", "73;2;0");
		// The 3 arrows join the 2 in cell 1 for 5. The hatchet, with no stack to join, goes to
		// cell 2, the first empty cell.
		Assert.True(InventoryItemFunctions.AddItemToInventory(new Inventory_WoodenArrow { ItemAmount = 3 }));
		Assert.True(InventoryItemFunctions.AddItemToInventory(new Inventory_IronHatchet()));
		Assert.Equal("Wooden arrow x5", Cell(1));
		Assert.Equal("Iron Hatchet x1", Cell(2));

		string[] full = new string[30];
		for (int i = 0; i < 30; i++) {
			full[i] = "72;1;0";
		}
		full[29] = "73;1;0";
		// With every cell taken, the hatchet is refused, but an arrow still joins the single arrow
		// in the last cell. A full inventory still takes items that have a stack to join.
		Store(full);
		Assert.False(InventoryItemFunctions.AddItemToInventory(new Inventory_IronHatchet()));
		Assert.True(InventoryItemFunctions.AddItemToInventory(new Inventory_WoodenArrow()));
		Assert.Equal("Wooden arrow x2", Cell(29));
	}

	[Fact]
	public void SkillLevelsFollowOneRuleAndStopAt99 () {
		Fresh.Game(Id);
		// Nine experience stays at level 1 and the tenth reaches level 2. Then 810 in all gives
		// level 10, and a million stops at 99.
		PlayerLevelFunctions.AddPlayerExperience("Mining", 9);
		Assert.Equal(1, PlayerLevelFunctions.GetPlayerLevel("Mining"));
		PlayerLevelFunctions.AddPlayerExperience("Mining", 1);
		Assert.Equal(2, PlayerLevelFunctions.GetPlayerLevel("Mining"));
		PlayerLevelFunctions.AddPlayerExperience("Mining", 800);
		Assert.Equal(10, PlayerLevelFunctions.GetPlayerLevel("Mining"));
		PlayerLevelFunctions.AddPlayerExperience("Hunting", 1000000);
		Assert.Equal(99, PlayerLevelFunctions.GetPlayerLevel("Hunting"));
	}

	[Fact]
	public void HoundMeatDoublesExperienceUntilItsWindowEnds () {
		Fresh.Game(Id);
		Engine.Run(1);
		GameMemory.Set(Id, "DoubleExpTimeEnd", Time.time + 20 * 60);
		// Inside the window, 5 experience counts as 10, enough for level 2. After the window, 29
		// more makes 39 and stays at level 2, while the 40th reaches 3. That only adds up if the
		// first 5 were doubled.
		PlayerLevelFunctions.AddPlayerExperience("Health", 5);
		Assert.Equal(2, PlayerLevelFunctions.GetPlayerLevel("Health"));
		Engine.Run(20 * 60 + 1);
		PlayerLevelFunctions.AddPlayerExperience("Health", 29);
		Assert.Equal(2, PlayerLevelFunctions.GetPlayerLevel("Health"));
		PlayerLevelFunctions.AddPlayerExperience("Health", 1);
		Assert.Equal(3, PlayerLevelFunctions.GetPlayerLevel("Health"));
	}

	[Fact]
	public void BrewsDoWhatTheyPromise () {
		Fresh.Game(Id);
		// WeaponController is added disabled, and the player is placed at a known point, which the
		// memory brew later stores as the spawn point.
		Engine.Build(() => {
			new GameObject("_Controllers").AddComponent<WeaponController>().enabled = false;
			GameObject player = new GameObject("Player");
			player.tag = "Player";
			player.transform.position = new Vector3(12, 3, -40.5f);
		});
		Engine.Run(1);
		float end = Time.time + 300;
		// After 30 stamina is added, the energy brew takes it to 100.
		PlayerFunctions.AddPlayerStamina(30);
		BrewsController.DoBrewEffect(new Inventory_EnergyBrew());
		Assert.Equal(100, GameMemory.GetInt(Id, "PlayerStamina"));

		BrewsController.DoBrewEffect(new Inventory_TemperatureResistBrew());
		BrewsController.DoBrewEffect(new Inventory_RadiationBrew());
		BrewsController.DoBrewEffect(new Inventory_DefenseBrew());
		BrewsController.DoBrewEffect(new Inventory_SpeedBrew());
		foreach (string key in new[] { "TemperatureResistTimeEnd", "RadiationResistTimeEnd", "DefenseBrewTimeEnd", "SpeedBrewTimeEnd" }) {
			// Each of the four timed brews ends 300 seconds after the current time, compared to 3
			// decimal places.
			Assert.Equal(end, GameMemory.GetFloat(Id, key), 3);
		}

		BrewsController.DoBrewEffect(new Inventory_MemoryBrew());
		// The spawn point is stored as x;y;z, and none of these brews writes to the chat.
		Assert.Equal("12;3;-40.5", GameMemory.GetString(Id, "SpawnPoint"));
		Assert.Empty(Fresh.Chat());
	}

	[Fact]
	public void AFireCooksOneUnitOfTheHeldItemAfterItsCookingTime () {
		// Cells 0 to 2 hold a stick, 2 raw rabbit meat and logs, so the cooked result goes to cell
		// 3, the first empty one.
		Fresh.World(new Inventory_WoodenStick(), Fresh.Item(new Inventory_RawRabbitMeat(), 2), new Inventory_WoodLogs());
		Fire_Cook fire = GameObject.Find("Fire").GetComponent<Fire_Cook>();
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "SelectedConstantInventoryCell", 1);
		fire.TryCook();
		fire.TryCook();
		// Cooking takes between 2.9 and 3.1 seconds: nothing has changed at 2.9, and by 3.1 one
		// raw unit is gone and one cooked unit is added. The second TryCook was refused while the
		// first was on the fire.
		Engine.Run(2.9f);
		Assert.Equal("Raw rabbit meat x2", Cell(1));
		Engine.Run(0.2f);
		Assert.Equal("Raw rabbit meat x1", Cell(1));
		Assert.Equal("Cooked rabbit meat x1", Cell(3));
		Assert.Equal(new[] { "You put Raw rabbit meat on the fire.", "Something is already cooking on this fire.",
			"You cooked Raw rabbit meat into Cooked rabbit meat." }, Fresh.Chat());

		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "SelectedConstantInventoryCell", 2);
		// The single logs unit in cell 2 is replaced in its own cell by Coal x1.
		fire.TryCook();
		Engine.Run(3.1f);
		Assert.Equal("Coal x1", Cell(2));
		Assert.Equal(0, Engine.ErrorCount);
	}
}
