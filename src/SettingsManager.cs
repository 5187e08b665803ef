using UnityEngine;

/// <summary>
/// On "_SettingsManager": applies the settings the config window's knobs report (draw distance and
/// sensitivity to the main camera's OrbitCamera, volumes to SoundManager's sources) and stores them
/// under the empty game id when asked. At start it applies the settings that were stored, and
/// switches the main camera's listener off for a game whose sound checkbox stored -1; a game that
/// stored nothing has the sound stored on (1), so that the checkbox shows it ticked.
/// </summary>
public class SettingsManager : MonoBehaviour {
	/// <summary>"On" or "Off"; with "Off" the weather shows no particles.</summary>
	public string ParticlesSetting = "On";

	void Start () {
		SetDrawDistance(Stored("DrawDistance", 0.475f), false);
		SetMouseSensitivity(Stored("AimSensitivity", 1), false);
		SetAmbienceVolume(Stored("AmbienceVolume", 1), false);
		SetSecondaryAmbienceVolume(Stored("SecondaryAmbienceVolume", 1), false);
		Stored("SFXVolume", 1);
		if (GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "Checkbox_Sound") == 0) {
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "Checkbox_Sound", 1);
		}
		Camera.main.GetComponent<AudioListener>().enabled = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "Checkbox_Sound") != -1;
	}

	/// <summary>A setting never stored is stored at the scene's own value (draw distance 1000, the
	/// others 1), so that the knobs show it.</summary>
	static float Stored (string _key, float _default) {
		if (!GameMemory.floatVariables.ContainsKey(_key) && !PlayerPrefs.HasKey(_key)) {
			GameMemory.Set(string.Empty, _key, _default);
		}
		return GameMemory.GetFloat(string.Empty, _key);
	}

	/// <summary>The knob's 0..1 gives a draw distance of 50 to 2050, as SliderKnobDraw maps it.</summary>
	public void SetDrawDistance (float _value, bool _save) {
		OrbitCamera orbitCamera = MainOrbitCamera();
		if (orbitCamera != null) {
			orbitCamera.SetDrawDistance(_value * 2000 + 50);
		}
		Save("DrawDistance", _value, _save);
	}

	public void SetMouseSensitivity (float _value, bool _save) {
		OrbitCamera orbitCamera = MainOrbitCamera();
		if (orbitCamera != null) {
			orbitCamera.SetSensitivity(_value);
		}
		Save("AimSensitivity", _value, _save);
	}

	public void SetAmbienceVolume (float _value, bool _save) {
		SetVolume(SoundManager.Instance.MainAmbience, _value);
		Save("AmbienceVolume", _value, _save);
	}

	public void SetSecondaryAmbienceVolume (float _value, bool _save) {
		SetVolume(SoundManager.Instance.SecondaryAmbience, _value);
		Save("SecondaryAmbienceVolume", _value, _save);
	}

	/// <summary>SoundManager.PlaySound scales each effect by the stored level.</summary>
	public void SetSFXVolume (float _value, bool _save) {
		Save("SFXVolume", _value, _save);
	}

	static OrbitCamera MainOrbitCamera () {
		return Camera.main != null ? Camera.main.GetComponent<OrbitCamera>() : null;
	}

	static void SetVolume (GameObject _source, float _value) {
		_source.GetComponent<AudioSource>().volume = _value;
	}

	static void Save (string _key, float _value, bool _save) {
		if (_save) {
			GameMemory.Set(string.Empty, _key, _value);
		}
	}
}
