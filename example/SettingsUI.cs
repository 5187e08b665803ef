using UnityEngine;

/// <summary>
/// Settings and sound: the settings manager and SoundManager's sources (title and world), and the
/// Config window with its setting knobs, the aim-sensitivity knob and the sound checkbox.
/// </summary>
public static class SettingsUI {
	public static void Managers () {
		Build.Obj("_SettingsManager", typeof(SettingsManager));
		SoundManager sound = Build.Obj("_SoundManager", typeof(SoundManager)).GetComponent<SoundManager>();
		sound.MainAmbience = Source("MainAmbience", sound.transform, true);
		sound.SecondaryAmbience = Source("SecondaryAmbience", sound.transform, true);
		sound.ThirdAmbience = Source("ThirdAmbience", sound.transform, true);
		sound.ConstantSound = Source("ConstantSound", sound.transform, true);
		sound.SoundEffect = Source("SoundEffect", sound.transform, false);
	}

	static GameObject Source (string name, Transform parent, bool loop) {
		GameObject go = Build.Obj(name, parent, Vector3.zero, typeof(AudioSource));
		go.GetComponent<AudioSource>().loop = loop;
		return go;
	}

	/// <summary>The Config window prefab: a row a setting, its label above the knob's range.</summary>
	public static GameObject ConfigWindow () {
		GameObject window = UI.Window("Config", "Settings");
		Knob(window.transform, "DrawDistance", "Draw distance", 0.66f);
		Knob(window.transform, "CameraSensitivity", "Camera sensitivity", 0.59f);
		Knob(window.transform, "AmbienceVolume", "Ambience volume", 0.52f);
		Knob(window.transform, "SecondaryAmbienceVolume", "Secondary ambience", 0.45f);
		Knob(window.transform, "SFXVolume", "Effects volume", 0.38f);

		Build.Text("Label_AimSensitivity", window.transform, 0.25f, 0.357f, "Aim sensitivity");
		SliderKnob aim = Build.Gui("Knob_AimSensitivity", window.transform, 0.25f, 0.31f, 0.02f, 0.04f, "Images/UI/sliderKnob", typeof(SliderKnob)).GetComponent<SliderKnob>();
		aim.MinDragX = 0.25f;
		aim.MaxDragX = 0.75f;

		Build.Text("Label_Sound", window.transform, 0.37f, 0.25f, "Sound");
		GameObject checkbox = Build.Gui("Checkbox_Sound", window.transform, 0.34f, 0.24f, 0.03f, 0.05f, "Images/UI/checkbox", typeof(CheckboxEffect));
		Build.Gui("Tick", checkbox.transform, 0, 0, 1, 1, "Images/UI/tick");
		return window;
	}

	/// <summary>A SliderKnobDraw knob: its name after the underscore picks the setting; it moves over x 0.34..0.71.</summary>
	static void Knob (Transform window, string setting, string label, float y) {
		Build.Text("Label_" + setting, window, 0.34f, y + 0.047f, label);
		SliderKnobDraw knob = Build.Gui("Knob_" + setting, window, 0.34f, y, 0.02f, 0.04f, "Images/UI/sliderKnob", typeof(SliderKnobDraw)).GetComponent<SliderKnobDraw>();
		knob.MinDragX = 0.34f;
		knob.MaxDragX = 0.71f;
	}
}
