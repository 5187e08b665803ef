/*
 * Runs the multiplayer lobby scene on a simulated Photon network: player spawning and count, the
 * countdown that starts when the room fills, chat keyboard handling, and how another client's copy
 * of the player follows its owner. Lobby() starts the host and loads LobbyMP, and each test then
 * joins or removes remote players or runs frames and seconds of engine time. Worker() looks up the
 * lobby's WorkerInGame again on every call.
 */
using UnityEngine;
using Xunit;

public class LobbyTests {
	static WorkerInGame Worker () {
		return GameObject.Find("_WorkerInGame").GetComponent<WorkerInGame>();
	}

	static bool CountingDown () {
		// The countdown counts as running whenever its text object is active.
		return Worker().SecsCountDownText.activeSelf;
	}

	static UnityEngine.UI.InputField ChatInput () {
		return GameObject.Find("InRoomChat").GetComponent<InRoomChat>().inputField;
	}

	static void Lobby () {
		Host.Start();
		Host.Execute("load LobbyMP");
	}

	[Fact]
	public void LobbySpawnsThePlayerOfTheRememberedGenderAndCountsOne () {
		Host.Start();
		PlayerPrefs.SetString("CurrentGameID", "g1");
		// The gender is read from game memory under the game id held in CurrentGameID, so the
		// female prefab spawns.
		GameMemory.Set("g1", "PlayerGender", "female");
		Host.Execute("load LobbyMP");
		Assert.Equal("LobbyMP", Application.loadedLevelName);
		Assert.Equal("PlayerFemale(Clone)", GameObject.FindWithTag("Player").name);
		// One present player over a maximum of two; with the room not full, no countdown starts.
		Assert.Equal("1 / 2", Worker().PlayerTotalText.text);
		Assert.False(CountingDown());
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void UnconnectedLobbyGoesBackToTheTitle () {
		Host.Start();
		// Loaded directly instead of through the host command, the lobby sends the game back to
		// the title within one frame and spawns no player.
		Engine.LoadSceneNow("LobbyMP");
		Engine.Frame();
		Assert.Equal("Titlescreen", Application.loadedLevelName);
		Assert.Null(GameObject.FindWithTag("Player"));
	}

	[Fact]
	public void FullRoomCountsDownEverySecondThenLoadsTheLoadingScreenAndLeaveUpdatesTheCount () {
		Lobby();
		PhotonNetwork.JoinRemotePlayer("Ann");
		Assert.Equal("2 / 2", Worker().PlayerTotalText.text);
		Assert.Contains("Ann joined the match.", Fresh.Chat());
		Assert.False(Worker().WaitingStatusTextsHolder.activeSelf);
		GUIText secs = Worker().SecsCountDownText.GetComponent<GUIText>();
		Assert.Equal("Game starting in 10...", secs.text);
		Engine.Run(2.5f);
		// After 2.5 seconds the text reads 7, three one-second steps below the starting 10.
		Assert.Equal("Game starting in 7...", secs.text);

		// A player leaving updates the count and posts a chat line but does not stop the countdown
		// that has begun; the scene still changes below.
		Host.Execute("leave Ann");
		Assert.Equal("1 / 2", Worker().PlayerTotalText.text);
		Assert.Contains("Ann disconnected.", Fresh.Chat());

		float started = Time.time - 3.5f;
		// The 20-second cap stops the loop if the scene never changes; the load is expected about
		// nine seconds after started.
		while (Application.loadedLevelName == "LobbyMP" && Time.time < started + 20) {
			Engine.Frame();
		}
		Assert.Equal("LoadingScreen", Application.loadedLevelName);
		Assert.InRange(Time.time - started, 8.9f, 9.1f);
		Assert.Equal("MainWorldMP", GameObject.Find("_MultiplayerMemory").GetComponent<MultiplayerMemory>().NextSceneToLoad);
	}

	[Fact]
	public void CountStartsOnlyAtExactlyTheMaximum () {
		Lobby();
		// With the maximum at one and two players present, the count of two is not equal to the
		// maximum, so no countdown starts.
		Worker().MAX_PLAYER_PER_MATCH = 1;
		Host.Execute("join Ann");
		Assert.False(CountingDown());
	}

	[Fact]
	public void OnlyTheMasterClientStartsTheCount () {
		Lobby();
		Worker().MAX_PLAYER_PER_MATCH = 3;
		PhotonPlayer ann = PhotonNetwork.JoinRemotePlayer("Ann");
		// Another player becomes master client, so filling the room to 3 / 3 starts no countdown
		// on this client.
		PhotonNetwork.SetMasterClient(ann);
		Host.Execute("join Bob");
		Assert.Equal("3 / 3", Worker().PlayerTotalText.text);
		Assert.False(CountingDown());
	}

	[Fact]
	public void ReturnOpensTheChatAndSendsTheLineThenEscapeClosesWithoutSending () {
		Lobby();
		PcController controls = GameObject.Find("PcControls").GetComponent<PcController>();
		CharController character = GameObject.FindWithTag("Player").GetComponent<CharController>();
		// Return focuses the chat field, shows its placeholder, and turns off both the PC controls
		// and the character's input while typing.
		Host.Execute("key Return");
		Assert.True(ChatInput().isFocused);
		Assert.True(ChatInput().placeholder.gameObject.activeSelf);
		Assert.False(controls.AllowInput);
		Assert.True(character.DisableInput);

		Host.Execute("type hello");
		Host.Execute("key Return");
		Assert.Equal(new[] { "Player: hello" }, Fresh.Chat());
		Assert.False(ChatInput().isFocused);
		Assert.True(controls.AllowInput);
		Assert.False(character.DisableInput);

		Host.Execute("key Return");
		Host.Execute("type oops");
		// Escape closes the field and throws away the typed text; the chat keeps only the line
		// sent before.
		Host.Execute("key Escape");
		Assert.Equal(new[] { "Player: hello" }, Fresh.Chat());
		Assert.False(ChatInput().isFocused);
		Assert.False(ChatInput().placeholder.gameObject.activeSelf);
		Assert.True(controls.AllowInput);
		Assert.False(character.DisableInput);
	}

	[Fact]
	public void EscapeWinsOverReturnInTheSameFrame () {
		Lobby();
		Host.Execute("key Return");
		Host.Execute("type oops");
		// Both keys are held during the same frame; Escape wins, so nothing is sent and the field
		// loses focus.
		Input.PressKey(KeyCode.Escape);
		Input.PressKey(KeyCode.Return);
		Engine.Frame();
		Input.ReleaseKey(KeyCode.Escape);
		Input.ReleaseKey(KeyCode.Return);
		Engine.Frame();
		Assert.Empty(Fresh.Chat());
		Assert.False(ChatInput().isFocused);
	}

	[Fact]
	public void UnnamedSenderShowsAsPlayerAndId () {
		Lobby();
		PhotonNetwork.player.name = string.Empty;
		Host.Execute("key Return");
		Host.Execute("type hi");
		Host.Execute("key Return");
		// A sender with an empty name appears as "player" followed by its ID.
		Assert.Equal(new[] { "player " + PhotonNetwork.player.ID + ": hi" }, Fresh.Chat());
	}

	[Fact]
	public void OwnersMoveReachesTheOtherCopySmoothly () {
		Lobby();
		Host.Execute("join Ann");
		Transform mine = GameObject.FindWithTag("Player").transform;
		Transform copy = GameObject.Find("PlayerMale(Clone) (Ann's copy)").transform;
		Vector3 to = new Vector3(0, 0, -1.5f);
		Quaternion turned = Quaternion.Euler(0, 90, 0);
		mine.position = to;
		mine.rotation = turned;
		float before = Vector3.Distance(copy.position, to);
		Engine.Frame();
		Engine.Frame();
		float after = Vector3.Distance(copy.position, to);
		// After two frames the copy has covered more than 5% but at most half of the distance, so
		// it eases toward the target instead of jumping. After three more seconds it is within
		// 0.01 of the position and 0.5 degrees of the rotation.
		Assert.InRange(after, 0.5f * before, 0.95f * before);
		Engine.Run(3);
		Assert.True(Vector3.Distance(copy.position, to) < 0.01f);
		Assert.True(Quaternion.Angle(copy.rotation, turned) < 0.5f);
		Assert.Equal(0, Engine.ErrorCount);
	}
}
