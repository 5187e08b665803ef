/*
 * Drives building end to end through the host, with no direct calls into the building code. Each
 * test starts a fresh world from the given inventory cells, then moves the player, switches the
 * held item and clicks Use. It then checks the preview's position, tint and placability, the
 * placed objects in the scene, the inventory cells and the DeployedObjects string that GameMemory
 * keeps for the current game. The helpers take the preview from WeaponController, find placed
 * objects by their "Deployed_<item>(Clone)" name and compare vectors within a small distance.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The player stands at (0, 1, 0) facing +z; the camera, 5 behind and 2 above, aims its 15-unit
/// building ray at (0, 0.06, 9.71), so a foundation goes to (0, -1.25, 9.5) and stands to 1.25.
/// </summary>
public class BuildingTests {
	static string Id { get { return CurrentGame.instance.CURRENT_GAME_ID; } }

	/// <summary>
	/// The cells of inventory 0 follow the order of the items given to Fresh.World, so Cell(0) is
	/// the first item passed; tests 3 and 5 check the chest there.
	/// </summary>
	static Inventory_Item Cell (int n) {
		return InventoryItemFunctions.GetInventoryItems(0)[n];
	}

	/// <summary>
	/// The selection is written to GameMemory before WearWeapon reads it back through
	/// GetSelectedConstantInventoryItem, so the order matters. The frame after it lets the new
	/// preview update before a test reads it.
	/// </summary>
	static void Hold (int cell) {
		GameMemory.Set(Id, "SelectedConstantInventoryCell", cell);
		WeaponController.instance.WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
		Engine.Frame();
	}

	static void Use () {
		Host.Execute("click ActionButtonImage_Use");
	}

	static GameObject Preview () {
		return WeaponController.instance.CurrentDeployingObject;
	}

	static Color Tint () {
		return Preview().GetComponent<Renderer>().material.color;
	}

	static bool Placable () {
		return Preview().GetComponent<DeployableObjectController>().isPlacable;
	}

	static GameObject Placed (string itemName) {
		return GameObject.Find("Deployed_" + itemName + "(Clone)");
	}

	/// <summary>
	/// The check is on the distance between the vectors, not per axis, so a position reached
	/// through the quaternion maths of Transform may be off by float rounding and still pass.
	/// </summary>
	static void Near (Vector3 expected, Vector3 actual) {
		Assert.True((expected - actual).magnitude < 0.001f, "expected " + expected + ", was " + actual);
	}

	static Transform Player () {
		return GameObject.FindWithTag("Player").transform;
	}

	/// <summary>
	/// Setting the pose alone is not enough: the 0.1 seconds that follow give the scripts frames to
	/// move the preview and recolour it. A yaw of 0 faces +z and a yaw of 90 faces +x.
	/// </summary>
	static void MovePlayer (Vector3 to, float yaw) {
		Player().position = to;
		Player().rotation = Quaternion.Euler(0, yaw, 0);
		Engine.Run(0.1f);
	}

	/// <summary>
	/// A box counts only when both its Renderer and its Collider are enabled, so a box with either
	/// one off counts as hidden.
	/// </summary>
	static int ShownBoxes (string name) {
		int shown = 0;
		foreach (GameObject box in GameObject.FindGameObjectsWithTag("BuildingWood")) {
			if (box.name == name && box.GetComponent<Renderer>().enabled && box.GetComponent<Collider>().enabled) {
				shown++;
			}
		}
		return shown;
	}

	[Fact]
	public void TheFoundationPreviewSitsOnTheGridGreenBesideAFoundationRedInsideThePlayerAndTheChestRisesAndTurnsRedOnARock () {
		Fresh.World(Fresh.Item(new Inventory_WoodenFoundation(), 3), new Inventory_WoodenChest());
		Assert.Equal("Deployable_Wooden foundation(Clone)", Preview().name);
		Near(new Vector3(0, -1.25f, 9.5f), Preview().transform.position);
		Use();
		Hold(2);
		Hold(0);
		// After one foundation is placed at z 9.5, the next preview snaps beside it at 9.5 - 5 =
		// 4.5, so foundations here are 5 units apart along z.
		Near(new Vector3(0, -1.25f, 4.5f), Preview().transform.position);
		Assert.Equal(Color.green, Tint());

		// With the player at z 3 the preview stays snapped at 4.5 but turns red and cannot be
		// placed.
		MovePlayer(new Vector3(0, 1, 3), 0);
		Near(new Vector3(0, -1.25f, 4.5f), Preview().transform.position);
		Assert.Equal(Color.red, Tint());
		Assert.False(Placable());

		Hold(2);
		Hold(1);
		Assert.NotNull(Preview().GetComponent<DeployableObject_Object>());
		// At x -20, away from the placed foundation, the chest preview does not rise to foundation
		// height: it sits at y 0.5, 2.5 ahead of the player.
		MovePlayer(new Vector3(-20, 0, 0), 0);
		Near(new Vector3(-20, 0.5f, 2.5f), Preview().transform.position);
		Host.Execute("walk Rock");
		Assert.Equal(Color.red, Tint());
		Assert.False(Placable());
	}

	[Fact]
	public void HoldingAWallShowsTheWallBoxesOfNearFoundationsItSnapsToAndHidesThemForAnotherItem () {
		Fresh.World(Fresh.Item(new Inventory_WoodenFoundation(), 2), new Inventory_WoodenWall(), new Inventory_IronHatchet());
		Use();
		// The second foundation goes down 40 units back, far from the first. The check below,
		// which expects four shown wall boxes, is meant to exclude the boxes of this far
		// foundation.
		MovePlayer(new Vector3(0, 1, -40), 0);
		Use();
		MovePlayer(new Vector3(0, 1, 0), 0);
		Hold(1);
		Assert.Equal(4, ShownBoxes("FoundationWallBox"));
		Assert.Equal(0, ShownBoxes("FoundationSide"));

		Host.Execute("walk Deployed_Wooden foundation(Clone)");
		// The wall snaps to the near edge of the foundation at z 9.5: 9.5 - 5 / 2 = 7.
		Near(new Vector3(0, 2.75f, 7), Preview().transform.position);
		Assert.Equal(Color.green, Tint());

		// Cell 2 holds the hatchet, which is not deployable, so the boxes hide and no preview is
		// left.
		Hold(2);
		Assert.Equal(0, ShownBoxes("FoundationWallBox"));
		Assert.Null(Preview());
	}

	[Fact]
	public void UsingWhereGreenPlacesActivatesAndSavesTheObjectTakesOneAndShowsTheNextPreviewWhereRedItSaysSo () {
		Fresh.World(new Inventory_WoodenChest(), Fresh.Item(new Inventory_WoodenFoundation(), 2), new Inventory_Firepit());
		Host.Execute("walk Rock");
		Use();
		Assert.Contains("You cannot place this here.", Fresh.Chat());
		Assert.Null(Placed("Wooden chest"));
		Assert.Equal("Wooden chest", Cell(0).ItemName);

		Hold(1);
		MovePlayer(new Vector3(0, 1, 0), 0);
		Use();
		GameObject foundation = Placed("Wooden foundation");
		Near(new Vector3(0, -1.25f, 9.5f), foundation.transform.position);
		Assert.Equal("BuildingFoundation", foundation.tag);
		// The stack of 2 drops to 1 and a new preview appears at once for the next foundation.
		Assert.Equal(1, Cell(1).ItemAmount);
		Assert.Equal("Deployable_Wooden foundation(Clone)", Preview().name);
		// The saved record starts with the item name, the position as 0,-1.25,9.5 and the rotation
		// as 0,0,0,1, the identity quaternion in x,y,z,w order.
		Assert.StartsWith("1;Wooden foundation;0,-1.25,9.5;0,0,0,1;", GameMemory.GetString(Id, "DeployedObjects"));

		Hold(2);
		MovePlayer(new Vector3(-20, 1, 0), 0);
		Use();
		Assert.True(Placed("Firepit").transform.Find("Fire").gameObject.activeSelf);
		// Placing the last firepit empties its cell and leaves no preview.
		Assert.Equal("empty", Cell(2).ItemName);
		Assert.Null(Preview());
	}

	[Fact]
	public void PlacedObjectsComeBackWhereTheyWereWhenTheGameIsPlayedAgain () {
		Fresh.World(new Inventory_WoodenFoundation(), new Inventory_Firepit());
		Use();
		Hold(1);
		MovePlayer(new Vector3(-20, 1, 0), 90);
		Use();
		// Leaving to the menu and choosing the first slot reloads the world from its save.
		Host.Execute("click Button_Menu");
		Host.Execute("click Button_ExitGame");
		Host.Execute("click Button_ConfirmExit");
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Play 1");

		Near(new Vector3(0, -1.25f, 9.5f), Placed("Wooden foundation").transform.position);
		GameObject firepit = Placed("Firepit");
		// Facing +x from x -20, the firepit was placed 2.5 ahead at x -17.5, and it keeps its 90
		// degree yaw after the reload.
		Near(new Vector3(-17.5f, 1, 0), firepit.transform.position);
		Assert.Equal(90, firepit.transform.eulerAngles.y, 3);
		Assert.True(firepit.transform.Find("Fire").gameObject.activeSelf);
		// Debug.LogError and LogException both raise ErrorCount, so zero means neither was called
		// during the whole save and reload.
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void TakeReturnsAPlacedChestAndHatchetHitsWearAWallDownAndRemoveIt () {
		Fresh.World(new Inventory_WoodenChest(), new Inventory_WoodenFoundation(), new Inventory_WoodenWall(), new Inventory_IronHatchet());
		MovePlayer(new Vector3(-20, 1, 0), 0);
		Use();
		Host.Execute("walk Deployed_Wooden chest(Clone)");
		Host.Execute("click SecondaryActionButtonImage_Interact");
		Assert.Null(Placed("Wooden chest"));
		Assert.Equal("Wooden chest", Cell(0).ItemName);
		Assert.Equal(string.Empty, GameMemory.GetString(Id, "DeployedObjects"));

		Hold(1);
		MovePlayer(new Vector3(0, 1, 0), 0);
		Use();
		Hold(2);
		Host.Execute("walk Deployed_Wooden foundation(Clone)");
		Use();
		Hold(3);
		Host.Execute("walk Deployed_Wooden wall(Clone)");
		BuildingDamageObject wall = Placed("Wooden wall").GetComponent<BuildingDamageObject>();
		for (int hit = 1; hit <= 3; hit++) {
			Use();
			Engine.Run(1);
			// Each hit, with a second to land, takes 25 of 100 health: 75, then 50, then 25.
			Assert.Equal(100 - 25 * hit, wall.Health);
		}
		// The fourth hit brings health to zero, which removes the wall from the scene and from the
		// save but leaves the foundation under it.
		Use();
		Engine.Run(1);
		Assert.Null(Placed("Wooden wall"));
		Assert.DoesNotContain("Wooden wall", GameMemory.GetString(Id, "DeployedObjects"));
		Assert.NotNull(Placed("Wooden foundation"));
	}

	[Fact]
	public void TakeRemovesAPlacedFirepitAndItsSaveWithoutKeepingIt () {
		Fresh.World(new Inventory_Firepit());
		MovePlayer(new Vector3(-20, 1, 0), 0);
		Use();
		Host.Execute("walk Deployed_Firepit(Clone)");
		Host.Execute("click SecondaryActionButtonImage_Interact");
		Assert.Null(Placed("Firepit"));
		Assert.Equal(string.Empty, GameMemory.GetString(Id, "DeployedObjects"));
		// Unlike the chest, a firepit taken back is not returned: its cell stays "empty".
		Assert.Equal("empty", Cell(0).ItemName);
	}

	[Fact]
	public void TheChestPreviewSnapsToTheGridAndTheNearestQuarterTurn () {
		Fresh.World(new Inventory_WoodenChest());
		MovePlayer(new Vector3(0.1f, 1, 0), 130);
		Near(new Vector3(2, 1, -1.5f), Preview().transform.position);
		// A yaw of 130 is 40 from 90 and 50 from 180, so it rounds to the 90 degree quarter turn.
		Assert.Equal(90, Preview().transform.eulerAngles.y, 3);
	}

	[Fact]
	public void SnapRulesGoInOrderFoundationSideWallBoxThenAnyWhereNoSnapIsNeededAndTheDoorHangsOnAWall () {
		Fresh.World(Fresh.Item(new Inventory_WoodenFoundation(), 2), Fresh.Item(new Inventory_WoodenWall(), 2), new Inventory_WoodenDoor());
		Use();
		Hold(1);
		Hold(0);
		Near(new Vector3(0, -1.25f, 4.5f), Preview().transform.position);
		MovePlayer(new Vector3(0, 1, 6), 0);
		// With the player at z 6 the preview lands at 9.5 + 6 = 15.5: it follows the player by the
		// same step and stays green, since no side snap is in reach.
		Near(new Vector3(0, -1.25f, 15.5f), Preview().transform.position);
		Assert.Equal(Color.green, Tint());

		Hold(1);
		MovePlayer(new Vector3(0, 1, 6.2f), 0);
		Near(new Vector3(0, 2.75f, 7), Preview().transform.position);
		Use();
		// The wall just placed now fills the spot the preview snaps to, so the next wall is red
		// there.
		Assert.Equal(Color.red, Tint());
		Assert.False(Placable());

		Hold(2);
		// The door hangs on the placed wall at z 6.6, 0.4 in front of the wall's z 7, and is
		// green.
		Near(new Vector3(0, 2.75f, 6.6f), Preview().transform.position);
		Assert.Equal(Color.green, Tint());
	}

	[Fact]
	public void TheBoatIsGreenBelowTheWaterLineAndRedAboveIt () {
		Fresh.World(new Inventory_WoodenBoat());
		// A y of 255.75 gives a preview at 255.79, which counts as below the water line; at y 256
		// the same preview is red.
		MovePlayer(new Vector3(0, 255.75f, 0), 0);
		Near(new Vector3(0, 255.79f, 4), Preview().transform.position);
		Assert.Equal(Color.green, Tint());

		MovePlayer(new Vector3(0, 256, 0), 0);
		Assert.Equal(Color.red, Tint());
		Use();
		Assert.Contains("You cannot place this here.", Fresh.Chat());

		MovePlayer(new Vector3(0, 1, 0), 0);
		Use();
		GameObject boat = Placed("Wooden boat");
		// This is compared exactly rather than with Near. The boat keeps y 255.79 even though the
		// player now stands at y 1.
		Assert.Equal(255.79f, boat.transform.position.y);
		Assert.Contains(";Wooden boat;", GameMemory.GetString(Id, "DeployedObjects"));
		Assert.NotNull(boat.transform.Find("Boatx").GetComponent<BoatControllerInteract>());
	}
}
