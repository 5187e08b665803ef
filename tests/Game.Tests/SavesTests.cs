/*
 * Covers save slots and in-world menus of single-player games: creating and deleting slots,
 * playing a slot and saving the player's position, the in-world main menu and death window,
 * GameManager's starting values, and the timing of game-memory writes to PlayerPrefs. Slots come
 * from the title's single-player window, and slot N shows as Cell N with a Play N button, its game
 * id stored in "SavedGameN". The last test checks the free flag across platforms.
 */
using UnityEngine;
using Xunit;

public class SavesTests {
	static MainMenuManager Manager () {
		return GameObject.Find("_Manager").GetComponent<MainMenuManager>();
	}

	/// <summary>The title's single-player window with two new games in it.</summary>
	static void TwoNewGames () {
		Host.Start();
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Button_CreateNewGame");
		Host.Execute("click Button_CreateNewGame");
	}

	[Fact]
	public void NewGamesGetSlotsWithTheirOwnIds () {
		TwoNewGames();
		Assert.Equal("MyWorld", GameObject.Find("Cell 1").GetComponentInChildren<GUIText>().text);
		Assert.NotNull(GameObject.Find("Play 2"));
		string first = PlayerPrefs.GetString("SavedGame1"), second = PlayerPrefs.GetString("SavedGame2");
		Assert.NotEqual(string.Empty, first);
		// Each new game gets its own non-empty id, and its level key, suffixed with that id,
		// starts as MainWorld.
		Assert.NotEqual(first, second);
		Assert.Equal("MainWorld", PlayerPrefs.GetString("CurrentLoadingLevel " + second));
	}

	[Fact]
	public void DeleteRemovesOnlyTheSelectedSlotAndNothingWithoutASelection () {
		TwoNewGames();
		// Without a selected slot, delete does nothing.
		Host.Execute("click Button_DeleteGame");
		Assert.NotNull(GameObject.Find("Cell 1"));
		Host.Execute("click Cell 1");
		Host.Execute("click Button_DeleteGame");
		Assert.Null(GameObject.Find("Cell 1"));
		Assert.NotNull(GameObject.Find("Cell 2"));
		// Deleting slot 1 clears SavedGame1 and leaves slot 2 in place.
		Assert.Equal(string.Empty, PlayerPrefs.GetString("SavedGame1"));
	}

	[Fact]
	public void PlayingASlotLoadsItsWorldAndExitingSavesWhereThePlayerStands () {
		TwoNewGames();
		string id = PlayerPrefs.GetString("SavedGame2");
		Host.Execute("click Play 2");
		Assert.Equal("MainWorld", Application.loadedLevelName);
		Assert.Equal(id, CurrentGame.instance.CURRENT_GAME_ID);
		// A new game starts at level 1 in both GameManager and game memory.
		Assert.Equal(1, GameObject.Find("GameManager").GetComponent<GameManager>().PlayerLevel);
		Assert.Equal(1, GameMemory.GetInt(id, "PlayerLevel"));

		// The position is set directly; leaving through the menu saves it, and playing the slot
		// again restores exactly this vector.
		GameObject.FindWithTag("Player").transform.position = new Vector3(7, 1, 3);
		Host.Execute("click Button_Menu");
		Assert.Equal("GameMainMenu", Manager().WindowString);
		// Opening the in-world menu pauses the game's input.
		Assert.True(GameController.instance.pausedInput);
		Host.Execute("click Button_ExitGame");
		Host.Execute("click Button_ConfirmExit");
		Assert.Equal("Titlescreen", Application.loadedLevelName);

		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Play 2");
		Assert.Equal(new Vector3(7, 1, 3), GameObject.FindWithTag("Player").transform.position);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void BackWithNothingOpenInTheWorldOpensTheMainMenuThatFollowsTheFreeFlag () {
		TwoNewGames();
		Host.Execute("click Play 1");
		// Back with nothing open in the world opens GameMainMenu, and a second Back closes it
		// again.
		Manager().ToggleWindowPanel("", "", "Back", "");
		Assert.Equal("GameMainMenu", Manager().WindowString);
		Assert.Equal("GameMainMenu(Clone)", Manager().WindowObject.name);
		Manager().ToggleWindowPanel("", "", "Back", "");
		// With IS_FREE_GAME false, the menu is made from GameMainMenuFree, as the object's name
		// shows.
		Manager().IS_FREE_GAME = false;
		Manager().ToggleWindowPanel("", "", "GameMainMenu", "");
		Assert.Equal("GameMainMenuFree(Clone)", Manager().WindowObject.name);
	}

	[Fact]
	public void RespawnLoadsTheCurrentGameAgainAndDeathStays () {
		TwoNewGames();
		Host.Execute("click Play 1");
		Manager().ToggleWindowPanel("", "", "Death", "");
		// Back leaves the death window open; only respawn leaves it.
		Manager().ToggleWindowPanel("", "", "Back", "");
		Assert.Equal("Death", Manager().WindowString);
		Host.Execute("click RespawnBtn");
		Assert.Equal("MainWorld", Application.loadedLevelName);
		Assert.Equal(PlayerPrefs.GetString("SavedGame1"), CurrentGame.instance.CURRENT_GAME_ID);
		Assert.Equal(string.Empty, Manager().WindowString);
	}

	[Fact]
	public void GameManagerTakesZeroAsUnset () {
		Host.Start();
		PlayerPrefs.SetString("CurrentGameID", "g");
		// A stored 0 counts as unset, so cash stays 0 while experience takes its start value of 1
		// and ExpForNextLevel becomes 100. The non-zero energy of 40 is kept as stored.
		GameMemory.Set("g", "PlayerCash", 0);
		GameMemory.Set("g", "PlayerEnergy", 40);
		Engine.LoadSceneNow("MainWorld");
		GameManager gm = GameObject.Find("GameManager").GetComponent<GameManager>();
		Assert.Equal(40, gm.PlayerEnergy);
		Assert.Equal(0, gm.PlayerCash);
		Assert.Equal(1, gm.CurrentExp);
		Assert.Equal(100, GameMemory.GetInt("g", "ExpForNextLevel"));
	}

	[Fact]
	public void GameMemoryIsWrittenTenSecondsAfterStartThenEveryMinute () {
		Host.Start();
		GameMemory.Set("g", "Note", "one");
		// Timeline: nothing is written by 9.5 s, "one" is written by 10.5 s, and "two", set at
		// 10.5 s, is still missing at 68.5 s but written by 70.5 s, which puts writes at about 10
		// s and then 70 s.
		Engine.Run(9.5f);
		Assert.Equal(string.Empty, PlayerPrefs.GetString("Note g"));
		Engine.Run(1f);
		Assert.Equal("one", PlayerPrefs.GetString("Note g"));
		GameMemory.Set("g", "Note", "two");
		Engine.Run(58f);
		Assert.Equal("one", PlayerPrefs.GetString("Note g"));
		Engine.Run(2f);
		Assert.Equal("two", PlayerPrefs.GetString("Note g"));
	}

	[Fact]
	public void TheFreeGameStaysFreeUnlessBoughtOnAndroid () {
		Host.Start();
		Engine.Frame();
		// On first start the app is marked free ("1") and the player is not an admin.
		Assert.Equal("1", PlayerPrefs.GetString("AppIsFree"));
		Assert.True(Manager().IS_FREE_GAME);
		Assert.False(Manager().IS_ADMIN);

		// A purchase flag alone, off Android, keeps the app marked free; only on Android does a
		// reload turn it to "0" and clear IS_FREE_GAME.
		PlayerPrefs.SetInt("HasPurchasedGame", 1);
		Engine.LoadSceneNow("Titlescreen");
		Assert.Equal("1", PlayerPrefs.GetString("AppIsFree"));

		Application.platform = RuntimePlatform.Android;
		Engine.LoadSceneNow("Titlescreen");
		Engine.Frame();
		Assert.Equal("0", PlayerPrefs.GetString("AppIsFree"));
		Assert.False(Manager().IS_FREE_GAME);
	}
}
