/*
 * Flags a multiplayer start in PlayerPrefs, then has MainMenuManager open the GenderSelectPanel
 * window.
 */
using UnityEngine;

public class StartMultiplayerActionButton : MonoBehaviour {
	private void ButtonAction() {
		PlayerPrefs.SetInt("StartingMultiplayer",1);
		GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel("", "", "GenderSelectPanel","");
	}
}
