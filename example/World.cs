using UnityEngine;

/// <summary>
/// The world (MainWorld, build index 3): the current game, its memory and managers, the
/// player's two characters, the camera, the HUD bars and the in-game windows. Each part of the
/// game adds its objects from its own file.
/// </summary>
public static class World {
	public static void Build () {
		UI.Common();
		global::Build.Obj("GameMemory", typeof(GameMemory));
		global::Build.Obj("GameManager", typeof(GameManager));
		global::Build.Obj("_GameController", typeof(GameController));
		GameObject pcControls = global::Build.Obj("PcControls", typeof(PcController));

		Player player = global::Build.Obj("_PlayerManager", typeof(Player)).GetComponent<Player>();
		player.MaleCharacterObject = Character("PlayerMale", player.transform);
		player.FemaleCharacterObject = Character("PlayerFemale", player.transform);

		GameObject camera = global::Build.Obj("Main Camera", typeof(Camera), typeof(AudioListener), typeof(OrbitCamera));
		camera.tag = "MainCamera";

		MainMenuManager manager = global::Build.Obj("_Manager", typeof(MainMenuManager), typeof(Languages)).GetComponent<MainMenuManager>();
		UI.Windows(manager);
		manager.InGameMainMenuPrefab = MainMenu("GameMainMenu");
		manager.InGameMainMenuFreePrefab = MainMenu("GameMainMenuFree");
		GameObject death = UI.Window("Death", "You died");
		global::Build.Button("RespawnBtn", death.transform, 0.5f, 0.35f, "Images/UI/buttonRespawn", typeof(StartSinglePlayButton));
		manager.DeathScreenPrefab = death;
		manager.PcController = pcControls;
		manager.AndroidController = global::Build.Obj("AndroidController");
		manager.AndroidController.SetActive(false);
		manager.CrosshairObject = global::Build.Gui("Crosshair", null, 0, 0, 0, 0, "Images/UI/crosshair", typeof(Crosshair));
		manager.CrosshairObject.SetActive(false);

		global::Build.Button("Button_Menu", null, 0.05f, 0.93f, "Images/UI/buttonMenu", typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().window = "GameMainMenu";
		Bar("BottomBar", 0.05f, -0.2f, true);
		Bar("TopStatBar", 0.9f, 1.2f, false);
		HeldItems.ControlPanel();
		HeldItems.Build(manager);
		global::Build.Solid("Landscape", null, new Vector3(0, -0.5f, 0), new Vector3(400, 1, 400)).tag = "Floor";
		Building.World();
		WorldAndScreen.Build();
		WorldInventory.Build(manager);
		Horses.Build();
	}

	/// <summary>A character of the player: its body and controller, the hit collider in front of it and the held-item holder.</summary>
	static GameObject Character (string name, Transform parent) {
		GameObject character = global::Build.Obj(name, parent, new Vector3(0, 1, 0), typeof(BoxCollider), typeof(MeshRenderer), typeof(Animator), typeof(CharController));
		character.GetComponent<BoxCollider>().size = new Vector3(0.6f, 1.8f, 0.6f);
		character.GetComponent<CharController>().anim = character.GetComponent<Animator>();
		HeldItems.AddTo(character);
		return character;
	}

	/// <summary>The in-game main menu: its exit button asks to confirm.</summary>
	static GameObject MainMenu (string name) {
		GameObject menu = UI.Window(name, "Menu");
		global::Build.Button("Button_ExitGame", menu.transform, 0.5f, 0.35f, "Images/UI/buttonExit", typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().window = "ConfirmWindowExit";
		return menu;
	}

	/// <summary>A HUD bar that slides up out of the way (bottom) or down (top) while a panel is open.</summary>
	static GameObject Bar (string name, float visibleY, float hiddenY, bool atBottom) {
		GameObject bar = global::Build.Gui(name, null, 0.5f, visibleY, 0.6f, 0.08f, "Images/UI/bar", typeof(TopPanelEffect));
		TopPanelEffect effect = bar.GetComponent<TopPanelEffect>();
		effect.dir = atBottom ? TopPanelEffect.Direction.Up : TopPanelEffect.Direction.Down;
		effect.VisibleY = visibleY;
		effect.HiddenY = hiddenY;
		effect.isVisible = true;
		return bar;
	}
}
