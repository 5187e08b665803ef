using UnityEngine;

/// <summary>
/// Holds the player's controls while a panel is open: the character's input and the desktop
/// controls.
/// </summary>
public class GameController : MonoBehaviour {
	public static GameController instance;
	public bool pausedInput;

	void Awake () {
		instance = this;
	}

	public void TogglePausedInput (bool paused) {
		pausedInput = paused;

		GameObject player = GameObject.FindWithTag("Player");
		if (player != null && player.GetComponent<CharController>() != null) {
			player.GetComponent<CharController>().DisableInput = paused;
		}
		GameObject pcControls = GameObject.Find("PcControls");
		if (pcControls != null) {
			pcControls.GetComponent<PcController>().AllowInput = !paused;
		}
	}
}
