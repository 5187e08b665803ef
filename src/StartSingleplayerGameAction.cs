/*
 * Clears the multiplayer flag in PlayerPrefs, then has MainMenuManager open the StartSinglePlayer
 * window.
 */
using UnityEngine;

public class StartSinglePlayerGameAction: MonoBehaviour {
	private void ButtonAction() {
		PlayerPrefs.SetInt("StartingMultiplayer",0);
		GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel("", "", "StartSinglePlayer","");
	}
}
