/*
 * Builds the shared UI. Common makes the current-game object, the settings and sound managers, the
 * config button and the sliding top bar. Windows fills MainMenuManager's prefab fields with
 * windows made by Window. WorldAndScreen.Windows runs last because it reads the Contact and
 * Updates prefabs stored just before it.
 */
using UnityEngine;

/// <summary>What the title and the worlds share: the current game, the config/back button, the
/// top bar and MainMenuManager's window prefabs.</summary>
public static class UI {
	public static void Common () {
		global::Build.Obj("_CurrentGame", typeof(CurrentGame));
		SettingsUI.Managers();
		global::Build.Gui("ConfigBackIcon", null, 0.95f, 0.93f, 0.05f, 0.08f, "Images/UI/configIcon");
		// The round button shares the icon's spot and is scaled slightly larger than it, so a
		// click on the icon toggles the Config window.
		GameObject config = global::Build.Button("Button_Config_Window", null, 0.95f, 0.93f, "Images/UI/buttonRound", typeof(ButtonActionToggleWindowPanel));
		config.transform.localScale = new Vector3(0.06f, 0.1f, 1);
		config.GetComponent<ButtonActionToggleWindowPanel>().window = "Config";
		GameObject topBar = global::Build.Gui("TopBarPanel", null, 0.5f, 1.1f, 1f, 0.1f, "Images/UI/topBar", typeof(TopPanelEffect));
		TopPanelEffect effect = topBar.GetComponent<TopPanelEffect>();
		// The bar rests at y 1.1, above the screen, and slides down to 0.95.
		effect.dir = TopPanelEffect.Direction.Down;
		effect.VisibleY = 0.95f;
		effect.HiddenY = 1.1f;
	}

	public static void Windows (MainMenuManager manager) {
		manager.configIconTexture = global::Build.Tex("Images/UI/configIcon");
		manager.backIconTexture = global::Build.Tex("Images/UI/backIcon");
		manager.ConfigWindowPrefab = SettingsUI.ConfigWindow();
		manager.ContactPrefab = Window("Contact", "Contact");
		GameObject updates = Window("Updates", "What's new");
		global::Build.Button("Button_CloseUpdates", updates.transform, 0.5f, 0.25f, "Images/UI/buttonClose", typeof(CloseUpdatesButton));
		manager.UpdatesScreenPrefab = updates;
		// Titlescreen replaces this with its own single-player window after calling Windows.
		manager.StartSinglePlayerPrefab = Window("StartSinglePlayer", "Single player");
		manager.GenderSelectPanel = Window("GenderSelectPanel", "Choose your character");
		GameObject exit = Window("ConfirmWindowExit", "Are you sure you want to quit?");
		global::Build.Button("Button_ConfirmExit", exit.transform, 0.5f, 0.35f, "Images/UI/buttonConfirm", typeof(ConfirmExitEffect));
		manager.ConfirmGameExitPrefab = exit;
		WorldAndScreen.Windows(manager);
	}

	/// <summary>A window prefab: a container that grows in, with its background and title.</summary>
	public static GameObject Window (string name, string title) {
		GameObject window = global::Build.Prefab(name, typeof(WindowOpenEffect));
		// The background spans y 0.2 to 0.8 (0.5 ± 0.6/2), so the title at 0.75 sits just inside
		// its top edge.
		global::Build.Gui(name + "Background", window.transform, 0.5f, 0.5f, 0.6f, 0.6f, "Images/UI/window");
		global::Build.Text(name + "Title", window.transform, 0.3f, 0.75f, title);
		return window;
	}
}
