using UnityEngine;

/// <summary>
/// On "_SettingsManager": applies the settings the config window's knobs report (draw distance and
/// sensitivity to the main camera's OrbitCamera, volumes to SoundManager's sources) and stores them
/// under the empty game id when asked. At start it applies the settings that were stored.
/// </summary>
public class SettingsManager : MonoBehaviour {
	/// <summary>"On" or "Off"; with "Off" the weather shows no particles.</summary>
	public string ParticlesSetting = "On";

	void Awake () {
		string particles = GameMemory.GetString(string.Empty, "ParticlesSetting");
		if (particles != string.Empty) {
			ParticlesSetting = particles;
		}
	}

	void Start () {
		if (Stored("DrawDistance")) {
			SetDrawDistance(GameMemory.GetFloat(string.Empty, "DrawDistance"), false);
		}
		if (Stored("AimSensitivity")) {
			SetMouseSensitivity(GameMemory.GetFloat(string.Empty, "AimSensitivity"), false);
		}
		if (Stored("AmbienceVolume")) {
			SetAmbienceVolume(GameMemory.GetFloat(string.Empty, "AmbienceVolume"), false);
		}
		if (Stored("SecondaryAmbienceVolume")) {
			SetSecondaryAmbienceVolume(GameMemory.GetFloat(string.Empty, "SecondaryAmbienceVolume"), false);
		}
		if (Stored("SFXVolume")) {
			SetSFXVolume(GameMemory.GetFloat(string.Empty, "SFXVolume"), false);
		}
	}

	/// <summary>A setting never stored leaves the scene's own value.</summary>
	static bool Stored (string key) {
		return GameMemory.floatVariables.ContainsKey(key) || PlayerPrefs.HasKey(key);
	}

	/// <summary>The knob's 0..1 gives a draw distance of 50 to 2050, as SliderKnobDraw maps it.</summary>
	public void SetDrawDistance (float value, bool save) {
		OrbitCamera orbitCamera = MainOrbitCamera();
		if (orbitCamera != null) {
			orbitCamera.SetDrawDistance(value * 2000 + 50);
		}
		Save("DrawDistance", value, save);
	}

	public void SetMouseSensitivity (float value, bool save) {
		OrbitCamera orbitCamera = MainOrbitCamera();
		if (orbitCamera != null) {
			orbitCamera.SetSensitivity(value);
		}
		Save("AimSensitivity", value, save);
	}

	public void SetAmbienceVolume (float value, bool save) {
		SetVolume(SoundManager.Instance.MainAmbience, value);
		Save("AmbienceVolume", value, save);
	}

	public void SetSecondaryAmbienceVolume (float value, bool save) {
		SetVolume(SoundManager.Instance.SecondaryAmbience, value);
		Save("SecondaryAmbienceVolume", value, save);
	}

	public void SetSFXVolume (float value, bool save) {
		SetVolume(SoundManager.Instance.SoundEffect, value);
		Save("SFXVolume", value, save);
	}

	static OrbitCamera MainOrbitCamera () {
		return Camera.main != null ? Camera.main.GetComponent<OrbitCamera>() : null;
	}

	static void SetVolume (GameObject source, float value) {
		source.GetComponent<AudioSource>().volume = value;
	}

	static void Save (string key, float value, bool save) {
		if (save) {
			GameMemory.Set(string.Empty, key, value);
		}
	}
}
