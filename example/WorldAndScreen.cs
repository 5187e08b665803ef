using UnityEngine;

/// <summary>
/// World and screen: the island's settings, the weather and its effects, the sky and a button
/// that sets its hour, the level side panel and the enemy bar, an object that hides, and the
/// Contact and Updates windows' content. Game scripts that nothing calls are run
/// by the host's own Call_ buttons.
/// </summary>
public static class WorldAndScreen {
	public static void Build () {
		WorldManager world = global::Build.Obj("_WorldManager", typeof(WorldManager)).GetComponent<WorldManager>();
		world.TypesOfWeatherOnThisIsland = new[] { "rain", "snow" };
		world.ItemToCollectWhenDigging = "Sand";

		WeatherHolder holder = global::Build.Obj("WeatherHolder", typeof(WeatherHolder)).GetComponent<WeatherHolder>();
		holder.WeatherRainPrefab = Effect("WeatherRain", holder.transform);
		holder.WeatherSnowPrefab = Effect("WeatherSnow", holder.transform);
		holder.WeatherSandstormPrefab = Effect("WeatherSandstorm", holder.transform);
		global::Build.Obj("Weather", typeof(WeatherController));

		global::Build.Obj("Sky Dome", typeof(TOD_Sky));
		Small(global::Build.Button("Button_SetDayTime", null, 0.97f, 0.78f, "Images/UI/buttonTime", typeof(SetDayTimeAction))).GetComponent<SetDayTimeAction>().time = 20;

		GameObject level = global::Build.Obj("PlayerLevelUI", null, new Vector3(0.02f, 0, 0), typeof(SidePanelEffect));
		level.GetComponent<SidePanelEffect>().dir = SidePanelEffect.Direction.Right;
		level.GetComponent<SidePanelEffect>().isVisible = true;
		global::Build.Gui("LevelIcon", level.transform, 0.03f, 0.8f, 0.1f, 0.1f, "Images/UI/levelIcon", typeof(GUIAspectRatioScale));
		global::Build.Gui("LevelProgressBar", level.transform, 0.16f, 0.8f, 0.2f, 0.03f, "Images/UI/levelBar", typeof(LevelProgressBar));
		global::Build.Text("PlayerLevelText", level.transform, 0.08f, 0.84f, "Level", typeof(ScaleText));
		GameObject toggle = Small(global::Build.Button("Button_MinimizeLevelPanel", null, 0.02f, 0.72f, "Images/UI/buttonRound", typeof(ButtonActionToggleLevelPanel)));
		global::Build.Text("ButtonMinimizeLevelPanelText", toggle.transform, -0.2f, 0.3f, string.Empty);

		GameObject enemy = global::Build.Gui("EnemyStatUI", null, 0.5f, 1.1f, 0.3f, 0.05f, "Images/UI/enemyBar", typeof(TopPanelEnemyEffect));
		TopPanelEnemyEffect enemyEffect = enemy.GetComponent<TopPanelEnemyEffect>();
		enemyEffect.dir = TopPanelEnemyEffect.Direction.Down;
		enemyEffect.VisibleY = 0.82f;
		enemyEffect.HiddenY = 1.1f;
		enemyEffect.isVisible = true;

		ObjectHider bush = global::Build.Obj("Bush", null, new Vector3(-3, 0.5f, 4), typeof(MeshRenderer), typeof(ObjectHider)).GetComponent<ObjectHider>();
		GameObject impact = global::Build.Prefab("ImpactEffect", typeof(MeshRenderer), typeof(ImpactEffectDeath));
		GameObject panel = global::Build.Gui("SlidePanel", null, 0, 0, 0.45f, 0.7f, "Images/UI/panel", typeof(PanelSlider));
		Engine.MakePrefab(panel);
		GameObject window = global::Build.Prefab("SlideWindow", typeof(WindowSlider));
		window.transform.position = new Vector3(0.5f, 0.5f, 50);
		window.transform.localScale = Vector3.one * 0.5f;
		global::Build.Gui("SlideWindowBackground", window.transform, 0, 0, 0.5f, 0.5f, "Images/UI/window");

		GameObject openPanel = null, openWindow = null;
		Call("Call_PanelSlider", 0.7f, () => {
			if (openPanel == null) {
				openPanel = (GameObject)Object.Instantiate(panel);
				openPanel.GetComponent<PanelSlider>().SlideOpen(PanelSlider.HorizVertical.Horizontal, PanelSlider.PanelSide.Left);
			} else {
				openPanel.GetComponent<PanelSlider>().SlideClose();
			}
		});
		Call("Call_WindowSlider", 0.62f, () => {
			if (openWindow == null) {
				openWindow = (GameObject)Object.Instantiate(window);
			} else {
				openWindow.GetComponent<WindowSlider>().SlideClose();
			}
		});
		Call("Call_ObjectHider", 0.54f, bush.SetHidden);
		Call("Call_ImpactEffect", 0.46f, () => Object.Instantiate(impact, new Vector3(0, 1, 3), Quaternion.identity));
		global::Build.Obj("ButtonShow", typeof(ButtonShowCall));
	}

	/// <summary>The Contact window's link buttons and the Updates window's rate button.</summary>
	public static void Windows (MainMenuManager manager) {
		GameObject contact = manager.ContactPrefab;
		contact.AddComponent<ContactPanelPrefab>();
		Labelled("Button_Rate", contact.transform, 0.6f, string.Empty);
		Labelled("Button_Website", contact.transform, 0.5f, string.Empty).AddComponent<ChangesButton>();
		Labelled("Button_Email", contact.transform, 0.4f, string.Empty).AddComponent<EmailButton>();

		GameObject updates = manager.UpdatesScreenPrefab;
		updates.AddComponent<UpdatesPanel>().RateButton = Labelled("Button_UpdatesRate", updates.transform, 0.35f, "Rate!");
	}

	/// <summary>A window's button with its label on it.</summary>
	static GameObject Labelled (string name, Transform window, float y, string label) {
		GameObject button = global::Build.Button(name, window, 0.5f, y, "Images/UI/button");
		global::Build.Text(name + "Text", button.transform, -0.3f, 0.2f, label);
		return button;
	}

	/// <summary>A weather effect: off until the weather turns to it.</summary>
	static GameObject Effect (string name, Transform holder) {
		GameObject effect = global::Build.Obj(name, holder, new Vector3(0, 20, 0), typeof(MeshRenderer));
		effect.SetActive(false);
		return effect;
	}

	static GameObject Small (GameObject button) {
		button.transform.localScale = new Vector3(0.04f, 0.06f, 1);
		return button;
	}

	static void Call (string name, float y, System.Action call) {
		Small(global::Build.Button(name, null, 0.97f, y, "Images/UI/buttonCall", typeof(HostCall))).GetComponent<HostCall>().call = call;
	}
}

/// <summary>The host's own button for a public call that nothing in the game makes.</summary>
public class HostCall : MonoBehaviour {
	public System.Action call;

	void ButtonAction () {
		call();
	}
}

/// <summary>The host's own script that calls Button.Show from its OnGUI, as nothing in the game does.</summary>
public class ButtonShowCall : MonoBehaviour {
	Button button = new Button(new Rect(20, 80, 120, 30), new Rect(18, 78, 124, 34), "Play", null, null);

	void OnGUI () {
		button.Show();
	}
}
