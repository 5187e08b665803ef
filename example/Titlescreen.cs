using UnityEngine;

/// <summary>
/// The title screen (build index 1): the 3D menu entries under "MainMenus", the logo, the
/// config/back button, the top bar, and the windows that MainMenuManager opens.
/// </summary>
public static class Titlescreen {
	public static void Build () {
		UI.Common();
		GameObject camera = global::Build.Obj("Main Camera", typeof(Camera), typeof(AudioListener));
		camera.tag = "MainCamera";

		MainMenuManager manager = global::Build.Obj("_Manager", typeof(MainMenuManager), typeof(Languages)).GetComponent<MainMenuManager>();
		UI.Windows(manager);
		manager.StartSinglePlayerPrefab = SinglePlayerWindow();
		AppSettings settings = global::Build.Obj("_AppSettings", typeof(AppSettings)).GetComponent<AppSettings>();
		settings.GameName = "Island";
		settings.IsFreeGame = "1";
		settings.GameVersion = "1.0";
		settings.IsAdmin = "0";
		global::Build.Obj("GameMemory", typeof(GameMemory));

		global::Build.Gui("Logo", null, 0.5f, 0.82f, 0.4f, 0.2f, "Images/UI/logo");
		GameObject menus = global::Build.Obj("MainMenus", typeof(MainMenuSlider));
		Entry(menus, "Button_SinglePlayer", 1.2f, typeof(StartSinglePlayerGameAction));
		Entry(menus, "Button_Multiplayer", 0.4f, typeof(StartMultiplayerActionButton));
		Entry(menus, "Button_Updates", -0.4f, typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().window = "Updates";
		Entry(menus, "Button_Contact", -1.2f, typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().window = "Contact";
		Entry(menus, "Button_Exit", -2f, typeof(ButtonActionToggleWindowPanel)).GetComponent<ButtonActionToggleWindowPanel>().window = "ConfirmWindowExit";
	}

	/// <summary>The saved games' window: its cells come from the game's list, beside the create and delete buttons.</summary>
	static GameObject SinglePlayerWindow () {
		GameObject window = UI.Window("StartSinglePlayer", "Single player");
		window.tag = "SinglePlayerPanel";
		StartSinglePlayerWindowPrefab list = window.AddComponent<StartSinglePlayerWindowPrefab>();
		list.CellTexture = global::Build.Tex("Images/UI/cell");
		list.SelectedCellTexture = global::Build.Tex("Images/UI/cellSelected");
		global::Build.Button("Button_CreateNewGame", window.transform, 0.4f, 0.25f, "Images/UI/buttonCreate", typeof(CreateNewSinglePlayerButton));
		global::Build.Button("Button_DeleteGame", window.transform, 0.6f, 0.25f, "Images/UI/buttonDelete", typeof(DeleteSinglePlayer));
		return window;
	}

	/// <summary>A 3D menu entry in front of the camera: a box that ObjectClickEffect turns into a button.</summary>
	static GameObject Entry (GameObject menus, string name, float y, System.Type action) {
		GameObject entry = global::Build.Solid(name, menus.transform, new Vector3(-3f, y, 10f), new Vector3(2f, 0.6f, 0.2f), typeof(ObjectClickEffect), action);
		ObjectClickEffect effect = entry.GetComponent<ObjectClickEffect>();
		effect.normalColor = Color.white;
		effect.hoverColor = Color.yellow;
		return entry;
	}
}
