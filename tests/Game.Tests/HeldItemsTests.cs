/*
 * Plays a saved world from the title screen and checks what the selected item does when the Use
 * and Interact buttons are pressed. It covers eating, brews, tools on trees, rocks and enemies,
 * fishing, the bow and the shovel. Each test fills the first inventory cells through Fresh.World
 * and selects a cell with Hold. It walks the player to a named object with the host's walk command
 * and presses Use, which then runs half a second of game time. Results are read from GameMemory
 * under the running game's id, from the inventory cells, from scene objects' health and from the
 * chat panel.
 */
using UnityEngine;
using Xunit;

public class HeldItemsTests {
	/// <summary>
	/// Reads the id from the running CurrentGame, so it is valid only after Fresh.World has started
	/// a game.
	/// </summary>
	static string Id { get { return CurrentGame.instance.CURRENT_GAME_ID; } }

	static Inventory_Item Cell (int n) {
		return InventoryItemFunctions.GetInventoryItems(0)[n];
	}

	static bool HasItem (string name) {
		return InventoryItemFunctions.CheckForFirstItemByItem(name).ItemName != "empty";
	}

	static void Use () {
		Host.Execute("click ActionButtonImage_Use");
		// The half second lets the action play out before the assertions. Several tests run extra
		// time between uses, because a use within the cooldown is ignored.
		Engine.Run(0.5f);
	}

	static void Hold (int cell) {
		GameMemory.Set(Id, "SelectedConstantInventoryCell", cell);
		// Calling WearWeapon directly puts the selected item in the hand without going through the
		// inventory buttons.
		WeaponController.instance.WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
	}

	[Fact]
	public void TheHeldItemsModelShowsClothingIsHeldAsTheHandAndARodShowsTheCrosshair () {
		Fresh.World(new Inventory_IronHatchet(), new Inventory_MaleJacket(), new Inventory_FlyFishingRod());
		// The hatchet in cell 0 is in hand from the start. Selecting the jacket leaves the hand
		// empty and removes the hatchet model, and the fishing rod turns the crosshair on.
		Assert.NotNull(GameObject.Find("WORN_Iron Hatchet"));
		Hold(1);
		Assert.Equal("empty", WeaponController.instance.CurrentItem.ItemName);
		Assert.Null(GameObject.Find("WORN_Iron Hatchet"));
		Hold(2);
		Assert.NotNull(GameObject.Find("WORN_Fly fishing rod"));
		Assert.True(GameObject.Find("_Manager").GetComponent<MainMenuManager>().CrosshairObject.activeSelf);
	}

	[Fact]
	public void EatingAndDrinkingFeedThePlayerAndUseOneUnit () {
		Fresh.World(Fresh.Item(new Inventory_CookedRabbitMeat(), 3), new Inventory_WoodenBucketWater(), new Inventory_HoundMeat());
		// One cooked meat is eaten from 3: hunger goes to 10 and its bar shows it, stamina goes to
		// 30, and 36 health experience is earned.
		Use();
		Assert.Equal(2, Cell(0).ItemAmount);
		Assert.Equal(10, GameMemory.GetInt(Id, "PlayerHunger"));
		Assert.Equal("Hunger 10", GameObject.Find("HungerBar").GetComponent<GUIText>().text);
		Assert.Equal(30, GameMemory.GetInt(Id, "PlayerStamina"));
		Assert.Equal(36, GameMemory.GetInt(Id, "HealthExperience"));
		Assert.Contains("You consumed Cooked rabbit meat.", Fresh.Chat());

		Hold(1);
		Use();
		Assert.True(GameMemory.GetInt(Id, "PlayerThirst") > 0);
		Assert.Contains("You consumed water.", Fresh.Chat());

		Hold(2);
		Use();
		// Hound meat starts the double-experience window, ending more than 1000 seconds from now.
		Assert.True(GameMemory.GetFloat(Id, "DoubleExpTimeEnd") > Time.time + 1000);
		Assert.Contains("You feel more alert!", Fresh.Chat());
	}

	[Fact]
	public void AStrengthBrewRaisesMeleeDamageUntilItWearsOffAndLeavesItsVial () {
		Fresh.World(new Inventory_StrengthBrew(), Fresh.Item(new Inventory_RadiationPill(), 2));
		// The brew leaves a glass vial in its cell and sets the melee multiplier to 2.
		Use();
		Assert.Equal("Glass vial", Cell(0).ItemName);
		Assert.Equal(2, WeaponController.instance.EnemyDamageMultiplier);

		Hold(1);
		// One of the two pills is used, and radiation resistance lasts more than 100 seconds.
		Use();
		Assert.Equal(1, Cell(1).ItemAmount);
		Assert.True(GameMemory.GetFloat(Id, "RadiationResistTimeEnd") > Time.time + 100);

		Hold(2);
		// The empty hand takes 20 off the enemy's 100 while the brew lasts. After 300 seconds it
		// takes only 10, the multiplier is back to 1 and the chat says so.
		Host.Execute("walk Enemy");
		Use();
		Assert.Equal(100 - 20, GameObject.Find("Enemy").GetComponent<MobHealth>().Health);
		Engine.Run(300);
		Use();
		Assert.Equal(80 - 10, GameObject.Find("Enemy").GetComponent<MobHealth>().Health);
		Assert.Equal(1, WeaponController.instance.EnemyDamageMultiplier);
		Assert.Contains("Your strength brew has worn off.", Fresh.Chat());
	}

	[Fact]
	public void ToolsGatherFromTreeAndRockHitTheEnemyAndCookAtTheFire () {
		Fresh.World(new Inventory_IronHatchet(), new Inventory_Club(), Fresh.Item(new Inventory_RawRabbitMeat(), 1));
		Host.Execute("walk Tree");
		// The first hatchet swing yields a log and level 2 lumbering. It wears the hatchet by
		// (2980 - 10 * 2) / 99 = 2960 / 99 = 29 in integer division, leaving 7971 of 8000.
		Use();
		Assert.True(HasItem("Log"));
		Assert.Equal(2, PlayerLevelFunctions.GetPlayerLevel("Lumbering"));
		Assert.Equal(8000 - (2980 - 10 * 2) / 99, Cell(0).CurrentHealth);

		Hold(1);
		Host.Execute("walk Rock");
		// The club gets stone and 10 mining experience from the rock and nothing from the cactus,
		// then does 11 damage to the enemy.
		Use();
		Assert.True(HasItem("Stone"));
		Assert.Equal(10, GameMemory.GetInt(Id, "MiningExperience"));
		Host.Execute("walk Cactus");
		Use();
		Assert.False(HasItem("Cactus"));
		Host.Execute("walk Enemy");
		Use();
		Assert.Equal(100 - 11, GameObject.Find("Enemy").GetComponent<MobHealth>().Health);

		Hold(2);
		Host.Execute("walk Fire");
		// Raw meat used at the fire is cooked within 3.5 seconds.
		Use();
		Engine.Run(3.5f);
		Assert.True(HasItem("Cooked rabbit meat"));
	}

	[Fact]
	public void ACreatureHitToNoHealthIsGone () {
		Fresh.World(new Inventory_Club());
		// Health 11 matches the club's 11 damage, so a single hit leaves none and the enemy object
		// is destroyed.
		GameObject.Find("Enemy").GetComponent<MobHealth>().Health = 11;
		Host.Execute("walk Enemy");
		Use();
		Assert.Null(GameObject.Find("Enemy"));
	}

	[Fact]
	public void DamageAndWearFollowTheLevelAndUseWaitsForTheCooldown () {
		Fresh.World(new Inventory_IronHatchet());
		// The two triggers come one frame apart, and only the first lands. It leaves 100 -
		// (int)(19 * 3.25) = 100 - 61 = 39 health and one wear of 25, less than the 29 seen at
		// level 2.
		GameMemory.Set(Id, "HuntingExperience", 24010);
		GameMemory.Set(Id, "LumberingExperience", 24010);
		Host.Execute("walk Enemy");
		WeaponController.instance.TriggerObject(true);
		Engine.Frame();
		WeaponController.instance.TriggerObject(true);
		Engine.Run(1.5f);
		Assert.Equal(100 - (int)(19 * 3.25f), GameObject.Find("Enemy").GetComponent<MobHealth>().Health);
		Assert.Equal(8000 - 25, Cell(0).CurrentHealth);
	}

	[Fact]
	public void NothingIsDoneWhileSwimming () {
		Fresh.World();
		// While swimming, Use neither hurts the enemy nor gives stamina experience.
		GameObject.FindWithTag("Player").GetComponent<CharController>().IsSwimming = true;
		Host.Execute("walk Enemy");
		Use();
		Assert.Equal(100, GameObject.Find("Enemy").GetComponent<MobHealth>().Health);
		Assert.Equal(0, GameMemory.GetInt(Id, "StaminaExperience"));
	}

	[Fact]
	public void FishingNeedsFeathersAndWaterAndLeavesLaterSwingsAlone () {
		Fresh.World(new Inventory_FlyFishingRod(), new Inventory_IronHatchet());
		// With no feathers the cast is refused. Once 2 feathers are added to cell 2, a cast into
		// water uses one.
		Host.Execute("walk Water");
		Use();
		Assert.Contains("You have no feathers to fish with.", Fresh.Chat());

		InventoryItemFunctions.AddItemToInventory(Fresh.Item(new Inventory_Feather(), 2));
		Engine.Run(1);
		Use();
		Assert.Contains("You cast your line into the water...", Fresh.Chat());
		Assert.Equal(1, Cell(2).ItemAmount);

		Engine.Run(2);
		// At a tree the cast is refused and no feather is used.
		Host.Execute("walk Tree");
		Use();
		Assert.Contains("You need to cast into water.", Fresh.Chat());
		Assert.Equal(1, Cell(2).ItemAmount);

		Animator anim = GameObject.FindWithTag("Player").GetComponent<Animator>();
		// IdleFishing is set to 0 first, so the assertion shows that the hatchet's swing does not
		// set it.
		anim.SetFloat("IdleFishing", 0);
		Hold(1);
		Engine.Run(2);
		Use();
		Assert.Equal(0, anim.GetFloat("IdleFishing"));
	}

	[Fact]
	public void TheBowChargesShootsAnArrowAndHitsTheEnemyWithTheSummedDamage () {
		Fresh.World(new Inventory_Longbow(), Fresh.Item(new Inventory_WoodenArrow(), 2));
		Host.Execute("walk Enemy");
		// A touch on the Use button held for half a second charges the bow and narrows the view
		// from 60 to below 55. Ending the touch shoots, and a frame with no touches follows.
		Vector2 at = Host.ScreenPoint(GameObject.Find("ActionButtonImage_Use"));
		Input.SetTouches(new Touch { position = at, phase = TouchPhase.Began });
		Engine.Frame();
		Input.SetTouches(new Touch { position = at, phase = TouchPhase.Stationary });
		Engine.Run(0.5f);
		Assert.True(Camera.main.fieldOfView < 55);
		Input.SetTouches(new Touch { position = at, phase = TouchPhase.Ended });
		Engine.Frame();
		Input.SetTouches();
		Engine.Frame();

		// One of the 2 arrows is used and the view returns to 60. The FlyingArrow found last in
		// the scene carries damage 25.
		Assert.Equal(1, Cell(1).ItemAmount);
		Assert.Equal(60, Camera.main.fieldOfView);
		firearrows.FlyingArrow arrow = null;
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.GetComponent<firearrows.FlyingArrow>() != null) {
				arrow = go.GetComponent<firearrows.FlyingArrow>();
			}
		}
		Assert.Equal(25, arrow.damage);
		// A second later the arrow has hit: 25 off the enemy and 12 hunting experience. The bow
		// wears by 2970 / 99 = 30, the hatchet's formula at level 1.
		Engine.Run(1);
		Assert.Equal(100 - 25, GameObject.Find("Enemy").GetComponent<MobHealth>().Health);
		Assert.Equal(8000 - 2970 / 99, Cell(0).CurrentHealth);
		Assert.Equal(12, GameMemory.GetInt(Id, "HuntingExperience"));

		// Much later in the game, a full charge held down with the mouse is a pull of 1.
		Engine.Run(1000);
		Input.mousePosition = at;
		Input.PressMouse(0);
		Engine.Run(1);
		// Held for a second with the mouse, the view reaches 40. Release and two frames fire the
		// last arrow and empty its cell.
		Assert.Equal(40, Camera.main.fieldOfView);
		Input.ReleaseMouse(0);
		Engine.Frame();
		Engine.Frame();
		Assert.Equal("empty", Cell(1).ItemName);
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.GetComponent<firearrows.FlyingArrow>() != null) {
				arrow = go.GetComponent<firearrows.FlyingArrow>();
			}
		}
		Assert.Equal(Camera.main.GetComponent<firearrows.FPSArrowLauncher>().speedPerSecondOfPull, arrow.speed);
	}

	[Fact]
	public void TheBowWithoutArrowsSaysSo () {
		Fresh.World(new Inventory_Longbow());
		// With no arrows the bow only reports it, and the view stays at 60 without charging.
		Use();
		Assert.Contains("You have no ammo to use this.", Fresh.Chat());
		Assert.Equal(60, Camera.main.fieldOfView);
	}

	[Fact]
	public void AShovelDigsIntoTheEmptyBucketOnlyWhereThereIsSomethingToDig () {
		Fresh.World(new Inventory_IronShovel());
		// Without an empty bucket the shovel refuses. With one, it reports nothing to dig while
		// WorldManager's ItemToCollectWhenDigging is empty. Otherwise that item takes the bucket's
		// cell.
		Use();
		Assert.Contains("You must have an empty bucket to dig.", Fresh.Chat());

		InventoryItemFunctions.AddItemToInventory(new Inventory_WoodenBucket());
		WorldManager world = GameObject.Find("_WorldManager").GetComponent<WorldManager>();
		string dug = world.ItemToCollectWhenDigging;
		world.ItemToCollectWhenDigging = string.Empty;
		Engine.Run(2);
		Use();
		Assert.Contains("There is nothing to dig here", Fresh.Chat());

		world.ItemToCollectWhenDigging = dug;
		Engine.Run(2);
		Use();
		Assert.Equal(dug, Cell(1).ItemName);
	}

	[Fact]
	public void TheHeldItemWaitsForAPlayer () {
		Host.Start();
		// A WeaponController in a scene without a player must get through a frame with no logged
		// error.
		Engine.Build(() => new GameObject("_WeaponController").AddComponent<WeaponController>());
		Engine.Frame();
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void InteractWithNothingInReachDoesNothingRunAndJumpChangeTheCharacter () {
		Fresh.World();
		// Interact with nothing near is checked only for errors. Run and Jump then set the player
		// animator's Running and Jump to 1.
		Host.Execute("click ActionButtonImage_Interact");
		Assert.Equal(0, Engine.ErrorCount);
		Animator anim = GameObject.FindWithTag("Player").GetComponent<Animator>();
		Host.Execute("click RunButtonImage");
		Assert.Equal(1, anim.GetFloat("Running"));
		Host.Click("JumpButtonImage");
		Assert.Equal(1, anim.GetFloat("Jump"));
	}
}
