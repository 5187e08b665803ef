/*
 * Checks horse spawning, storing, taming and riding, and the boat and door reached by Interact, in
 * a world played from the title screen. Each horse is stored in GameMemory under DeployedHorse_
 * and its index, comma separated: its taming, then x, y and z of its local position. A game played
 * again reads those strings back. Tests that need a given horse overwrite its string and replay it
 * with WorldWithHorse. Feeding tests steer the taming roll by seeding Random in Interact.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class HorsesTests {
	static string Id { get { return CurrentGame.instance.CURRENT_GAME_ID; } }

	static Player PlayerManager { get { return GameObject.Find("_PlayerManager").GetComponent<Player>(); } }

	static HorseStatController Horse (int i) {
		// The horse is the first child of its spawner, AnimalSpawner_Horse i, under
		// _HorseController.
		return GameObject.Find("_HorseController").transform.Find("AnimalSpawner_Horse " + i).GetChild(0).GetComponent<HorseStatController>();
	}

	/// <summary>
	/// Reports hidden when the taming text is disabled, so a test can tell a hidden bar from an
	/// empty one.
	/// </summary>
	static string Bar { get { GUIText text = GameObject.Find("HorseTamingProgress").GetComponent<GUIText>(); return text.enabled ? text.text : "hidden"; } }

	/// <summary>Leaves the world for the title screen and plays the saved game again.</summary>
	static void PlayAgain () {
		Host.Execute("click Button_Menu");
		Host.Execute("click Button_ExitGame");
		Host.Execute("click Button_ConfirmExit");
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Play 1");
	}

	/// <summary>A world played again after its horse i was stored as this string.</summary>
	static void WorldWithHorse (int i, string stored) {
		Fresh.World();
		// The string is written after the first play and is read back when PlayAgain starts the
		// game a second time.
		GameMemory.Set(Id, "DeployedHorse_" + i, stored);
		PlayAgain();
	}

	/// <summary>Steps up to the first horse, even a roaming one, and presses Interact; for a feeding, Random is seeded so that
	/// the roll after the held item's look-up (whose empty cells draw a coin flip each) is zero or not.</summary>
	static void Interact (bool? rollsZero = null) {
		Host.Walk("Horse");
		if (rollsZero.HasValue) {
			int seed = 0;
			// Each try reseeds and runs the same item look-up the click will make, so the next
			// Range draw is the roll the click would get. The winning seed is set again so the
			// click replays that exact sequence.
			do {
				Random.InitState(++seed);
				InventoryItemFunctions.GetSelectedConstantInventoryItem();
			} while ((Random.Range(0, 5) == 0) != rollsZero.Value);
			Random.InitState(seed);
		}
		Host.Execute("click ActionButtonImage_Interact");
	}

	[Fact]
	public void ANewGameSpawnsAHorsePerSpawnerAndAGamePlayedAgainPutsThemBackWithTheirTaming () {
		Fresh.World();
		Assert.Equal("Horse", Horse(1).name);
		Assert.Equal(1, Horse(1).myHorseID);
		// A new game stores both horses as 0,0,0,0: no taming, at the spawner's origin.
		Assert.Equal("0,0,0,0", GameMemory.GetString(Id, "DeployedHorse_0"));
		Assert.Equal("0,0,0,0", GameMemory.GetString(Id, "DeployedHorse_1"));

		// Horse 1 is stored with taming 7 at local position 1.5, 0, -3. The game is replayed under
		// a culture whose decimal separator is a comma, and 1.5 must still be read correctly. The
		// culture is restored in finally so later tests are unaffected.
		GameMemory.Set(Id, "DeployedHorse_1", "7,1.5,0,-3");
		CultureInfo culture = CultureInfo.CurrentCulture;
		CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
		comma.NumberFormat.NumberDecimalSeparator = ",";
		comma.NumberFormat.NumberGroupSeparator = ".";
		CultureInfo.CurrentCulture = comma;
		try {
			PlayAgain();
			// Thirty-one seconds covers one 30-second store, after which horse 1's string is
			// written back unchanged.
			Engine.Run(31);
		} finally {
			CultureInfo.CurrentCulture = culture;
		}
		Assert.Equal(7, Horse(1).TamingValue);
		Assert.Equal(new Vector3(1.5f, 0, -3), Horse(1).transform.localPosition);
		Assert.Equal("7,1.5,0,-3", GameObject.Find("_HorseController").GetComponent<HorseSpawnController>().horses[1]);
		// Taming above 0 stops a horse roaming, while untouched horse 0 still roams.
		Assert.False(Horse(1).GetComponent<MobBrain>().DoesRoam);
		Assert.Equal(0, Horse(0).TamingValue);
		Assert.True(Horse(0).GetComponent<MobBrain>().DoesRoam);
	}

	[Fact]
	public void FeedingUsesOneItemTamesAWildHorseOnARollOfZeroOnlyAndRaisesATamedOneUpToAHundred () {
		Fresh.World(Fresh.Item(new Inventory_Blueberry(), 5));
		// A wild horse fed on a nonzero roll only relaxes. A zero roll tames it at 3 and stops its
		// roaming.
		Interact(false);
		Assert.Contains("This horse feels more relaxed.", Fresh.Chat());
		Assert.Equal(0, Horse(0).TamingValue);
		Interact(true);
		Assert.Contains("Successfully tamed this animal.", Fresh.Chat());
		Assert.Equal(3, Horse(0).TamingValue);
		Assert.False(Horse(0).GetComponent<MobBrain>().DoesRoam);

		// A tamed horse gains 3 per feeding, shown on the bar, and three feedings have used 3 of
		// the 5 blueberries. The bar hides after 4 seconds, and from 98 the gain stops at 100.
		Interact();
		Assert.Contains("You feed the horse Blueberry.", Fresh.Chat());
		Assert.Equal(6, Horse(0).TamingValue);
		Assert.Equal("Taming 6/100", Bar);
		Assert.Equal(2, InventoryItemFunctions.GetInventoryItems(0)[0].ItemAmount);
		Host.Execute("wait 4");
		Assert.Equal("hidden", Bar);

		Horse(0).TamingValue = 98;
		Interact();
		Assert.Equal(100, Horse(0).TamingValue);
	}

	[Fact]
	public void ATamedHorseIsRiddenByTheRiderOfThePlayersGenderUntilInteractAgainAndAWildOneRefuses () {
		WorldWithHorse(1, "20,0,0,0");
		// The first horse the walk reaches is wild and refuses a rider.
		Interact();
		Assert.Contains("You need to tame this horse before riding.", Fresh.Chat());
		Assert.False(PlayerManager.IsRidingHorse);

		GameObject character = GameObject.FindWithTag("Player");
		// Walking to spawner 1 reaches the horse tamed to 20. Riding it hides the character, shows
		// the male rider, points the orbit camera at that rider's CameraFocus and shows the taming
		// bar.
		Host.Execute("walk AnimalSpawner_Horse 1");
		Host.Execute("click ActionButtonImage_Interact");
		Transform horse = GameObject.Find("ACTIVE_HORSE").transform;
		Assert.True(PlayerManager.IsRidingHorse);
		Assert.False(character.activeSelf);
		Assert.True(horse.Find("RiderMale").gameObject.activeSelf);
		Assert.False(horse.Find("RiderFemale").gameObject.activeSelf);
		Assert.Equal(horse.Find("RiderMale/CameraFocus"), Camera.main.GetComponent<OrbitCamera>().target);
		Assert.Equal("Taming 20/100", Bar);

		// Interact again dismounts: the horse takes back its name, the character reappears one
		// unit along x from the rider, the camera loses its target and the bar hides.
		Host.Execute("click ActionButtonImage_Interact");
		Assert.False(PlayerManager.IsRidingHorse);
		Assert.True(character.activeSelf);
		Assert.False(horse.Find("RiderMale").gameObject.activeSelf);
		Assert.Equal("Horse", horse.name);
		Assert.True(horse.Find("RiderMale").position + Vector3.right == character.transform.position);
		Assert.Null(Camera.main.GetComponent<OrbitCamera>().target);
		Assert.Equal("hidden", Bar);
	}

	[Fact]
	public void EveryThirtySecondsAHorseIsStoredAndEverySixthTimeItsTamingFallsAndAtZeroItRoamsAndThrowsItsRider () {
		// Horse 0 starts with taming 1. Over 150 seconds, five stores, its taming holds and its
		// string stays 1,0,0,0 while it is ridden, whereas roaming horse 1's string changes. The
		// sixth store drops taming to 0, so the horse roams again and throws its rider back to the
		// male character.
		WorldWithHorse(0, "1,0,0,0");
		Host.Execute("walk Horse");
		Host.Execute("click ActionButtonImage_Interact");
		Assert.True(PlayerManager.IsRidingHorse);

		Host.Execute("wait 150");
		Assert.Equal(1, Horse(0).TamingValue);
		Assert.True(PlayerManager.IsRidingHorse);
		Assert.Equal("1,0,0,0", GameObject.Find("_HorseController").GetComponent<HorseSpawnController>().horses[0]);
		Assert.NotEqual("0,0,0,0", GameMemory.GetString(Id, "DeployedHorse_1"));

		Host.Execute("wait 30");
		Assert.Equal(0, Horse(0).TamingValue);
		Assert.True(Horse(0).GetComponent<MobBrain>().DoesRoam);
		Assert.False(PlayerManager.IsRidingHorse);
		Assert.True(PlayerManager.MaleCharacterObject.activeSelf);
	}

	[Fact]
	public void APlacedBoatIsBoardedAndLeftByInteractAndRunIsRefusedWhileBoating () {
		Fresh.World();
		// The boat is placed at (25, 0.3, 12). Boarding hides the character and renames the boat's
		// first child ACTIVE_BOAT.
		GameObject boat = (GameObject)Object.Instantiate(Resources.Load("Prefabs/Deployed/Deployed_Wooden boat", typeof(GameObject)), new Vector3(25, 0.3f, 12), Quaternion.identity);
		GameObject character = GameObject.FindWithTag("Player");
		Host.Execute("walk Deployed_Wooden boat(Clone)");
		Host.Execute("click ActionButtonImage_Interact");
		Assert.True(PlayerManager.IsBoating);
		Assert.False(character.activeSelf);
		Assert.Equal("ACTIVE_BOAT", boat.transform.GetChild(0).name);

		Host.Execute("click RunButtonImage");
		Assert.False(character.GetComponent<CharController>().IsRunning);

		// Leaving renames the child Boatx and puts the character at (27, 1, 12), 2 along x and 0.7
		// above the boat. Unity's Vector3 == compares within a small tolerance.
		Host.Execute("click ActionButtonImage_Interact");
		Assert.False(PlayerManager.IsBoating);
		Assert.True(character.activeSelf);
		Assert.Equal("Boatx", boat.transform.GetChild(0).name);
		Assert.True(new Vector3(27, 1, 12) == character.transform.position);
	}

	[Fact]
	public void APlacedDoorOpensAQuarterTurnAboutItsHingeAndClosesAgain () {
		Fresh.World();
		GameObject door = (GameObject)Object.Instantiate(Resources.Load("Prefabs/Deployed/Deployed_Wooden door", typeof(GameObject)), new Vector3(-20, 1.5f, 5), Quaternion.identity);
		Transform leaf = door.GetComponentInChildren<Door>().transform;
		Vector3 closed = leaf.position;
		// half is half the leaf's world width along x. Opening turns the leaf to 90 degrees about
		// y, checked to one decimal place, and moves its centre by half along -x and -z. Closing
		// puts it back where it was.
		float half = leaf.lossyScale.x / 2;
		Host.Execute("walk Deployed_Wooden door(Clone)");
		Host.Execute("click ActionButtonImage_Interact");
		Assert.True(leaf.GetComponent<Door>().IsOpen);
		Assert.Equal(90, leaf.eulerAngles.y, 1);
		Assert.True(closed + new Vector3(-half, 0, -half) == leaf.position);

		Host.Execute("click ActionButtonImage_Interact");
		Assert.False(leaf.GetComponent<Door>().IsOpen);
		Assert.True(closed == leaf.position);
	}
}
