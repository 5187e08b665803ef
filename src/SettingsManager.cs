using UnityEngine;

public class SettingsManager : MonoBehaviour {
	public string ParticlesSetting = "On";

	public void SetDrawDistance (float value, bool save) {
		throw new System.NotImplementedException();
	}

	public void SetMouseSensitivity (float value, bool save) {
		throw new System.NotImplementedException();
	}

	public void SetAmbienceVolume (float value, bool save) {
		throw new System.NotImplementedException();
	}

	public void SetSecondaryAmbienceVolume (float value, bool save) {
		throw new System.NotImplementedException();
	}

	public void SetSFXVolume (float value, bool save) {
		throw new System.NotImplementedException();
	}
}
