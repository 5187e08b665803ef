/*
 * Tests screen-level behaviour of the world and title: weather rolls and their particle effects,
 * the sky hour button, HUD panels that slide in and out, the slider components on bare objects,
 * fitting to the screen size, temporary hiding of objects, the impact effect, the contact links
 * and the chat list. ActiveEffects lists the active children of WeatherHolder, and
 * AssertEffectFollows checks that exactly the child matching the current weather is on.
 * WorldBeforeStart loads MainWorld without running a frame, so fields can be set before the first
 * update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests {
	static readonly string[] Effects = { "WeatherRain", "WeatherSnow", "WeatherSandstorm" };

	/// <summary>The weather effects that are on.</summary>
	static List<string> ActiveEffects () {
		List<string> active = new List<string>();
		foreach (Transform effect in GameObject.Find("WeatherHolder").transform) {
			if (effect.gameObject.activeSelf) {
				active.Add(effect.name);
			}
		}
		return active;
	}

	static void AssertEffectFollows (WeatherController weather) {
		List<string> expected = new List<string>();
		if (weather.CurrentWeather != "none") {
			// Maps the weather name to its child, so "rain" expects WeatherRain; "none" expects no
			// active child.
			expected.Add("Weather" + char.ToUpper(weather.CurrentWeather[0]) + weather.CurrentWeather.Substring(1));
		}
		Assert.Equal(expected, ActiveEffects());
	}

	static Vector3 At (string name) {
		return GameObject.Find(name).transform.position;
	}

	/// <summary>The world loaded straight into game "g", before its first frame.</summary>
	static void WorldBeforeStart () {
		Host.Start();
		PlayerPrefs.SetString("CurrentGameID", "g");
		Engine.LoadSceneNow("MainWorld");
	}

	[Fact]
	public void WeatherTurnsToTheIslandsKindsAndBackEveryInterval () {
		Host.Start();
		// A fixed seed makes the sequence of weather rolls the same on every run.
		UnityEngine.Random.InitState(10);
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Button_CreateNewGame");
		Host.Execute("click Play 1");
		WeatherController weather = GameObject.Find("Weather").GetComponent<WeatherController>();
		weather.IntervalCheckWeatherTime = 5;
		// With the check interval at five seconds, 300 seconds pass first, and then forty samples
		// are taken five seconds apart.
		Host.Execute("wait 300");
		List<string> seen = new List<string>();
		for (int i = 0; i < 40; i++) {
			AssertEffectFollows(weather);
			seen.Add(weather.CurrentWeather);
			Host.Execute("wait 5");
		}
		// This island only gives none, rain and snow; at least one sample differs from none, and
		// after that first change none returns.
		Assert.All(seen, w => Assert.Contains(w, new[] { "none", "rain", "snow" }));
		int changed = seen.FindIndex(w => w != "none");
		Assert.True(changed >= 0);
		Assert.Contains("none", seen.GetRange(changed, seen.Count - changed));
	}

	[Fact]
	public void WeatherRollsFromTheListGoesBackToNoneAndStaysNoneWithParticlesOff () {
		WorldBeforeStart();
		GameObject.Find("_WorldManager").GetComponent<WorldManager>().TypesOfWeatherOnThisIsland = new[] { "sandstorm" };
		WeatherController weather = GameObject.Find("Weather").GetComponent<WeatherController>();
		// The island offers only sandstorm, changing is certain and returning to normal is
		// impossible, so the first frame rolls sandstorm and two more seconds keep it.
		weather.PercentChanceToChangeWeather = 100;
		weather.PercentChanceToChangeWeatherNormal = 0;
		weather.IntervalCheckWeatherTime = 1;
		Engine.Frame();
		Assert.Equal("sandstorm", weather.CurrentWeather);
		Assert.Equal(new List<string> { "WeatherSandstorm" }, ActiveEffects());
		Engine.Run(2);
		Assert.Equal("sandstorm", weather.CurrentWeather);

		weather.PercentChanceToChangeWeatherNormal = 100;
		weather.PercentChanceToChangeWeather = 0;
		// With the odds reversed, the weather is back to none within 1.1 seconds and every effect
		// is off.
		Engine.Run(1.1f);
		Assert.Equal("none", weather.CurrentWeather);
		Assert.Empty(ActiveEffects());

		// With particles off the weather stays none, even though a change is certain.
		GameObject.Find("_SettingsManager").GetComponent<SettingsManager>().ParticlesSetting = "Off";
		weather.PercentChanceToChangeWeather = 100;
		Engine.Run(3);
		Assert.Equal("none", weather.CurrentWeather);
		Assert.Empty(ActiveEffects());
	}

	[Fact]
	public void TheDayTimeButtonSetsTheSkysHour () {
		Fresh.World();
		Host.Execute("click Button_SetDayTime");
		// The button sets the sky's hour to 20.
		Assert.Equal(20f, GameObject.Find("Sky Dome").GetComponent<TOD_Sky>().Cycle.Hour);
	}

	[Fact]
	public void HudPanelsSlideAsTheirButtonsAndTheMenuAsk () {
		Fresh.World();
		GUIText label = GameObject.Find("ButtonMinimizeLevelPanelText").GetComponent<GUIText>();
		Assert.Equal("<", label.text);
		Host.Execute("click Button_MinimizeLevelPanel");
		// The level panel's x switches between -0.32 (hidden) and 0.02, and its label between ">"
		// and "<".
		Assert.Equal(-0.32f, At("PlayerLevelUI").x);
		Assert.Equal(">", label.text);
		Host.Execute("click Button_MinimizeLevelPanel");
		Assert.Equal(0.02f, At("PlayerLevelUI").x);
		Assert.Equal("<", label.text);

		// The enemy panel sits at 1.1 when hidden and reaches 0.82 one second after it is shown;
		// opening the menu hides it and moves the bars, and closing the menu moves the bars back.
		Assert.Equal(1.1f, At("EnemyStatUI").y);
		GameObject.Find("EnemyStatUI").GetComponent<TopPanelEnemyEffect>().ToggleVisible(true);
		Engine.Run(1);
		Assert.Equal(0.82f, At("EnemyStatUI").y);
		Host.Execute("click Button_Menu");
		Assert.Equal(1.1f, At("EnemyStatUI").y);
		Assert.Equal(-0.2f, At("BottomBar").y);
		Assert.Equal(1.2f, At("TopStatBar").y);
		Assert.Equal(0.95f, At("TopBarPanel").y);
		Host.Execute("click Button_Config_Window");
		Assert.Equal(0.05f, At("BottomBar").y);
		Assert.Equal(0.9f, At("TopStatBar").y);
		Assert.Equal(1.1f, At("TopBarPanel").y);

		Host.Execute("click Call_PanelSlider");
		// Each slider button toggles its object: the first click creates it, the second removes
		// it.
		Assert.Equal(new Vector3(0.2444372f, 0.4216469f, 1), At("SlidePanel(Clone)"));
		Host.Execute("click Call_PanelSlider");
		Assert.Null(GameObject.Find("SlidePanel(Clone)"));
		Host.Execute("click Call_WindowSlider");
		Assert.Equal(Vector3.one, GameObject.Find("SlideWindow(Clone)").transform.localScale);
		Host.Execute("click Call_WindowSlider");
		Assert.Null(GameObject.Find("SlideWindow(Clone)"));
	}

	[Fact]
	public void TheLevelPanelButtonKeepsGOnADesktop () {
		Fresh.World();
		SystemInfo.deviceType = DeviceType.Desktop;
		// The scene is loaded again after the device type is set to Desktop, and the label then
		// reads "G" and stays so after a click.
		Engine.LoadSceneNow("MainWorld");
		Engine.Frame();
		GUIText label = GameObject.Find("ButtonMinimizeLevelPanelText").GetComponent<GUIText>();
		Assert.Equal("G", label.text);
		Host.Execute("click Button_MinimizeLevelPanel");
		Assert.Equal("G", label.text);
	}

	[Fact]
	public void PanelSlidersStopAtTheirSidesBoundsAndOnlySidePanelsSurviveClosing () {
		Host.Start();
		PanelSlider left = null, side = null, right = null, vertical = null;
		WindowSlider window = null;
		WindowOpenEffect opening = null;
		// The objects are created inside Engine.Build, and the closure hands their components back
		// to the locals.
		Engine.Build(() => {
			left = Build.Obj("Panel", typeof(PanelSlider)).GetComponent<PanelSlider>();
			side = Build.Obj("LeftSidePanel", typeof(PanelSlider)).GetComponent<PanelSlider>();
			right = Build.Obj("RightPanel", typeof(PanelSlider)).GetComponent<PanelSlider>();
			vertical = Build.Obj("VerticalPanel", typeof(PanelSlider)).GetComponent<PanelSlider>();
			window = Build.Obj("Window", typeof(WindowSlider)).GetComponent<WindowSlider>();
			opening = Build.Obj("Opening", typeof(WindowOpenEffect)).GetComponent<WindowOpenEffect>();
		});
		// Scales start below one, so after one frame both have grown, and after two seconds both
		// sit at exactly one.
		window.transform.localScale = Vector3.one * 0.5f;
		opening.transform.localScale = Vector3.one * 0.1f;
		// SlideOpen places each panel at its start position at once; after two seconds each has
		// reached its end, the vertical one keeping StartEndRightXVert as its x.
		left.SlideOpen(PanelSlider.HorizVertical.Horizontal, PanelSlider.PanelSide.Left);
		side.SlideOpen(PanelSlider.HorizVertical.Horizontal, PanelSlider.PanelSide.Left);
		right.SlideOpen(PanelSlider.HorizVertical.Horizontal, PanelSlider.PanelSide.Right);
		vertical.SlideOpen(PanelSlider.HorizVertical.Vertical, PanelSlider.PanelSide.Right);
		Assert.Equal(left.StartLeftXHoriz, left.transform.position.x);
		Assert.Equal(right.StartRightXHoriz, right.transform.position.x);
		Assert.Equal(vertical.StartYVert, vertical.transform.position.y);
		Engine.Frame();
		Assert.True(window.transform.localScale.x > 0.5f && opening.transform.localScale.x > 0.1f);
		Engine.Run(2);
		Assert.Equal(left.EndLeftXHoriz, left.transform.position.x);
		Assert.Equal(right.EndRightXHoriz, right.transform.position.x);
		Assert.Equal(new Vector3(vertical.StartEndRightXVert, vertical.EndYVert, 0), vertical.transform.position);
		Assert.Equal(Vector3.one, window.transform.localScale);
		Assert.Equal(Vector3.one, opening.transform.localScale);

		foreach (PanelSlider panel in new[] { left, side, right, vertical }) {
			panel.SlideClose();
		}
		window.SlideClose();
		Engine.Run(2);
		// Unity's == null is true for destroyed objects, so every closed panel and the window are
		// gone; only LeftSidePanel remains, moved back to its start x.
		Assert.True(left == null && right == null && vertical == null && window == null);
		Assert.Equal(side.StartLeftXHoriz, side.transform.position.x);
	}

	[Fact]
	public void SlidingPanelsStopAtTheirBoundsUpAndDownAndUnderAnOffsetParent () {
		Host.Start();
		SidePanelEffect up = null, down = null;
		TopPanelEffect top = null;
		TopPanelEnemyEffect enemy = null;
		Engine.Build(() => {
			up = Build.Obj("Up", typeof(SidePanelEffect)).GetComponent<SidePanelEffect>();
			down = Build.Obj("Down", typeof(SidePanelEffect)).GetComponent<SidePanelEffect>();
			// The parent sits one unit lower, and top and enemy use local positions, so their
			// bounds apply relative to the parent.
			Transform parent = Build.Obj("Parent", null, new Vector3(0, -1, 0)).transform;
			top = Build.Obj("Top", parent, Vector3.zero, typeof(TopPanelEffect)).GetComponent<TopPanelEffect>();
			enemy = Build.Obj("Enemy", parent, Vector3.zero, typeof(TopPanelEnemyEffect)).GetComponent<TopPanelEnemyEffect>();
		});
		up.dir = SidePanelEffect.Direction.Up;
		down.dir = SidePanelEffect.Direction.Down;
		// Down is given VisibleX -0.32 and HiddenX 0.02, and its y ends at -0.32, while up ends at
		// 0.02.
		down.VisibleX = -0.32f;
		down.HiddenX = 0.02f;
		up.isVisible = down.isVisible = top.isVisible = true;
		top.dir = TopPanelEffect.Direction.Up;
		enemy.dir = TopPanelEnemyEffect.Direction.Up;
		top.useLocalPos = enemy.useLocalPos = true;
		Engine.Run(1);
		Assert.Equal(new[] { 0.02f, -0.32f, 0.02f, 0.02f }, new[] { up.transform.position.y, down.transform.position.y, top.transform.localPosition.y, enemy.transform.localPosition.y });
		Assert.False(up.isSliding || down.isSliding);
		top.ToggleVisible(false);
		enemy.ToggleVisible(false);
		// Hiding starts the slide by the next frame, and one second later both local y values are
		// at -0.32.
		Engine.Frame();
		Assert.True(top.isSliding && enemy.isSliding);
		Engine.Run(1);
		Assert.Equal(new[] { -0.32f, -0.32f }, new[] { top.transform.localPosition.y, enemy.transform.localPosition.y });
	}

	[Fact]
	public void ScreenFittingFollowsTheScreenTheCrosshairKeepsItsSizeAndEffectsGoAway () {
		Fresh.World();
		Transform icon = GameObject.Find("LevelIcon").transform;
		GUIText text = GameObject.Find("PlayerLevelText").GetComponent<GUIText>();
		// At the starting 1280 by 720 screen the icon's y scale is 0.1 × 1280 / 720, about 0.1778;
		// at 1000 by 1000 it becomes 0.1 and the font grows from 36 to 50.
		Assert.Equal(0.1f * 1280 / 720, icon.localScale.y, 4);
		Assert.Equal(36, text.fontSize);
		Screen.SetResolution(1000, 1000, false);
		GameObject crosshair = GameObject.Find("_Manager").GetComponent<MainMenuManager>().CrosshairObject;
		crosshair.SetActive(true);
		Engine.Frame();
		Assert.Equal(new Vector3(0.1f, 0.1f, 1), icon.localScale);
		Assert.Equal(50, text.fontSize);
		// The 25-pixel crosshair stays centred: 500 − 12.5 gives 487.5 on each axis.
		Assert.Equal(new Rect(487.5f, 487.5f, 25, 25), crosshair.GetComponent<GUITexture>().GetScreenRect());

		// SetHidden moves the bush to -999.5, and calling it again restarts the wait. After the
		// second call the bush is still hidden 0.18 s later but back at 0.5, fully opaque, by 0.22
		// s.
		ObjectHider bush = GameObject.Find("Bush").GetComponent<ObjectHider>();
		bush.SetHidden();
		Assert.Equal(-999.5f, bush.transform.position.y);
		Engine.Run(0.18f);
		bush.SetHidden();
		Engine.Run(0.18f);
		Assert.Equal(-999.5f, bush.transform.position.y);
		Engine.Run(0.04f);
		Assert.Equal(0.5f, bush.transform.position.y);
		Assert.Equal(1f, bush.GetComponent<Renderer>().material.color.a);

		Host.Execute("click Call_ImpactEffect");
		Host.Execute("wait 1");
		// The impact effect exists after one second and is gone after two.
		Assert.NotNull(GameObject.Find("ImpactEffect(Clone)"));
		Host.Execute("wait 1");
		Assert.Null(GameObject.Find("ImpactEffect(Clone)"));
	}

	[Fact]
	public void ContactLinksOpenTheirAddressesAndTheRateButtonShowsOnlyOnAndroid () {
		Host.Start();
		Host.Execute("click Button_Contact");
		Assert.Equal("Rate!", GameObject.Find("Button_RateText").GetComponent<GUIText>().text);
		Assert.Equal("Twitter", GameObject.Find("Button_WebsiteText").GetComponent<GUIText>().text);
		Assert.Equal("Contact", GameObject.Find("Button_EmailText").GetComponent<GUIText>().text);
		TextWriter console = Console.Out;
		StringWriter opened = new StringWriter();
		// Opened links are read from the console output, which is restored in finally, so a failed
		// click still leaves the console as it was.
		Console.SetOut(opened);
		try {
			Host.Execute("click Button_Email");
			Host.Execute("click Button_Website");
		} finally {
			Console.SetOut(console);
		}
		Assert.Equal(new[] {
			"OpenURL: mailto:contact@game-site.example?subject=Ingame%20Contact&body=",
			"OpenURL: http://www.game-site.example/recent-changes/"
		}, opened.ToString().Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.None));

		Host.Execute("click Button_Config_Window");
		Host.Execute("click Button_Updates");
		// The rate button in the updates window is absent on the default platform and appears once
		// the platform is Android.
		Assert.Null(GameObject.Find("Button_UpdatesRate"));
		Host.Execute("click Button_Config_Window");
		Application.platform = RuntimePlatform.Android;
		Host.Execute("click Button_Updates");
		Assert.NotNull(GameObject.Find("Button_UpdatesRate"));
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void ChatLinesMoveUpForEachNewOneAndLeaveAboveTheChatArea () {
		Fresh.Game("g");
		ChatFunctions.AddChatMessage("game", "first");
		ChatFunctions.AddChatMessage("game", "second");
		// After two messages the first line's y is 0.23; seven messages later the first has left
		// the chat while the second is still listed.
		Assert.Equal(0.23f, GameObject.Find("ChatPanel").transform.GetChild(0).position.y, 3);
		for (int i = 0; i < 5; i++) {
			ChatFunctions.AddChatMessage("game", "more");
		}
		Engine.Frame();
		Assert.DoesNotContain("first", Fresh.Chat());
		Assert.Contains("second", Fresh.Chat());
	}
}
