using UnityEngine;

/// <summary>
/// On "_MultiplayerMemory": what a multiplayer match remembers across scene loads, the chosen
/// character's gender and the scene the loading screen goes to next.
/// </summary>
public class MultiplayerMemory : MonoBehaviour {
	static MultiplayerMemory kept;

	public string CurrentGender = string.Empty;
	public string NextSceneToLoad = string.Empty;

	void Awake () {
		// The first one is kept across loads; a later scene's own copy gives way to it.
		if (kept != null && kept != this) {
			Destroy(gameObject);
			return;
		}
		kept = this;
		if (CurrentGender == string.Empty) {
			CurrentGender = PlayerFunctions.GetPlayerGender();
		}
		DontDestroyOnLoad(gameObject);
	}
}
