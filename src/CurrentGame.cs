using UnityEngine;

/// <summary>
/// On "_CurrentGame" in every scene: the id of the game being played, which keys its values in
/// GameMemory. The title screen's empty id is the settings' id.
/// </summary>
public class CurrentGame : MonoBehaviour {
	public static CurrentGame instance;
	public string CURRENT_GAME_ID = string.Empty;

	void Awake () {
		instance = this;
		CURRENT_GAME_ID = PlayerPrefs.GetString("CurrentGameID");
	}
}
