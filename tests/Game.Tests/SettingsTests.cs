/*
 * Drives the game through Host commands and mouse input to check that stored settings appear on
 * the configuration window's knobs and checkbox, are written back to GameMemory when changed, and
 * reach the camera, its audio listener and SoundManager sources. Knob positions are read as world
 * x and mapped linearly to a 0..1 setting by x = 0.34 + value * 0.37, so the range is 0.34 to
 * 0.71.
 */
using UnityEngine;
using Xunit;

public class SettingsTests {
	static float X (string name) {
		return GameObject.Find(name).transform.position.x;
	}

	static float Volume (GameObject source) {
		return source.GetComponent<AudioSource>().volume;
	}

	static void OpenConfig () {
		Host.Execute("click Button_Config_Window");
		// Every caller reads knobs only after this pause, which gives the window time to open.
		Host.Execute("wait 1.5");
	}

	[Fact]
	public void AStoredVolumePlacesTheKnob () {
		Host.Start();
		GameMemory.Set(string.Empty, "SFXVolume", 0.5f);
		OpenConfig();
		// A stored 0.5 puts the knob halfway: 0.34 + 0.185 = 0.525.
		Assert.Equal(0.34f + 0.5f * 0.37f, X("Knob_SFXVolume"), 4);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void InTheWorldStoredSettingsApplyAtStartAndDrawDistanceAndAimKnobsReachTheCamera () {
		Host.Start();
		GameMemory.Set(string.Empty, "DrawDistance", 0.5f);
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Button_CreateNewGame");
		Host.Execute("click Play 1");
		OrbitCamera orbit = Camera.main.GetComponent<OrbitCamera>();
		// Far clip is value * 2000 + 50, so the stored 0.5 gives 1050 as soon as the world loads.
		Assert.Equal(1050f, Camera.main.farClipPlane, 2);
		Assert.Equal(1f, orbit.sensitivity);
		OpenConfig();

		Host.Execute("drag Knob_DrawDistance -40");
		// The setting is recovered from where the drag left the knob, so the asserts do not depend
		// on the drag distance.
		float value = (X("Knob_DrawDistance") - 0.34f) / 0.37f;
		Assert.Equal(value, GameMemory.GetFloat(string.Empty, "DrawDistance"), 4);
		Assert.Equal(value * 2000 + 50, Camera.main.farClipPlane, 2);

		// The button is held across frames, so the asserts check values written while the knob is
		// still held.
		Input.mousePosition = Host.ScreenPoint(GameObject.Find("Knob_AimSensitivity"));
		Input.PressMouse(0);
		Engine.Frame();
		Input.mousePosition = Input.mousePosition + new Vector3(30, 0, 0);
		Engine.Frame();
		// Aim sensitivity uses its own mapping, (x - 0.25) * 2.
		float aim = (X("Knob_AimSensitivity") - 0.25f) * 2;
		Assert.True(aim > 0);
		Assert.Equal(aim, GameMemory.GetFloat(string.Empty, "AimSensitivity"), 4);
		Assert.Equal(aim, orbit.sensitivity, 4);
		Input.ReleaseMouse(0);
		Engine.Frame();
	}

	[Fact]
	public void SoundCheckboxShowsTheSoundOnUnticksAndTicksTheListenerAndIsReadBack () {
		Host.Start();
		AudioListener listener = Camera.main.GetComponent<AudioListener>();
		OpenConfig();
		Assert.NotNull(GameObject.Find("Tick"));
		Assert.True(listener.enabled);

		Host.Execute("click Checkbox_Sound");
		Assert.Null(GameObject.Find("Tick"));
		Assert.False(listener.enabled);
		// Unticked is stored as -1 and ticked as 1.
		Assert.Equal(-1, GameMemory.GetInt(string.Empty, "Checkbox_Sound"));

		Host.Execute("click Button_Config_Window");
		OpenConfig();
		Assert.Null(GameObject.Find("Tick"));
		Host.Execute("click Checkbox_Sound");
		Assert.NotNull(GameObject.Find("Tick"));
		Assert.True(listener.enabled);
		Assert.Equal(1, GameMemory.GetInt(string.Empty, "Checkbox_Sound"));
	}

	[Fact]
	public void KnobsClampToTheirRangeAndMapItToZeroToOne () {
		Host.Start();
		OpenConfig();
		Host.Execute("drag Knob_AmbienceVolume 2000");
		// A drag far past either end stops the knob at 0.71 or 0.34, which store 1 and 0.
		Assert.Equal(0.71f, X("Knob_AmbienceVolume"), 4);
		Assert.Equal(1f, GameMemory.GetFloat(string.Empty, "AmbienceVolume"), 4);
		Assert.Equal(1f, Volume(SoundManager.Instance.MainAmbience), 4);
		Host.Execute("drag Knob_AmbienceVolume -2000");
		Assert.Equal(0.34f, X("Knob_AmbienceVolume"), 4);
		Assert.Equal(0f, GameMemory.GetFloat(string.Empty, "AmbienceVolume"), 4);
		Assert.Equal(0f, Volume(SoundManager.Instance.MainAmbience));

		SoundManager.Instance.FadeInOutMainAmbience(true, 0.5f);
		Engine.Run(1);
		// An explicit 0.3 is expected as the source volume even with the ambience setting at 0.
		SoundManager.Instance.SetMainAmbience(null, 0.3f);
		Engine.Frame();
		Assert.Equal(0.3f, Volume(SoundManager.Instance.MainAmbience));
	}

	[Fact]
	public void OpeningTheWindowShowsTheDefaultsAndTheNextGameKeepsThem () {
		Host.Start();
		OpenConfig();
		// The default draw distance 0.475 gives 0.475 * 2000 + 50 = 1000 far clip in the next
		// game.
		Assert.Equal(0.34f + 0.475f * 0.37f, X("Knob_DrawDistance"), 4);
		Assert.Equal(0.71f, X("Knob_SFXVolume"), 4);
		Host.Execute("click Button_Config_Window");
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Button_CreateNewGame");
		Host.Execute("click Play 1");
		Assert.Equal(1000f, Camera.main.farClipPlane, 2);
		Assert.Equal(1f, Camera.main.GetComponent<OrbitCamera>().sensitivity);
		Assert.Equal(1f, Volume(SoundManager.Instance.MainAmbience));
	}

	[Fact]
	public void TheEffectsKnobScalesEachEffect () {
		Fresh.World(new Inventory_IronHatchet());
		OpenConfig();
		Host.Execute("drag Knob_SFXVolume -40");
		float level = (X("Knob_SFXVolume") - 0.34f) / 0.37f;
		Assert.True(level < 1);
		Host.Execute("click Button_Config_Window");
		Host.Execute("walk Tree");
		Host.Execute("click ActionButtonImage_Use");
		// The effect's 0.075 base is scaled by the level, so a level of 0.8 gives 0.06.
		Assert.Equal(0.075f * level, Volume(SoundManager.Instance.SoundEffect), 4);
	}

	[Fact]
	public void AGameWhoseSoundIsOffStartsWithTheListenerOff () {
		Fresh.World();
		OpenConfig();
		Host.Execute("click Checkbox_Sound");
		Host.Execute("click Button_Config_Window");
		// Reloading checks that the stored sound-off value is applied at start.
		Host.Execute("load MainWorld");
		Assert.False(Camera.main.GetComponent<AudioListener>().enabled);
	}
}
