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

	public void TogglePausedInput (bool _paused) {
		pausedInput = _paused;

		GameObject player = GameObject.FindWithTag("Player");
		if (player != null && player.GetComponent<CharController>() != null) {
			player.GetComponent<CharController>().DisableInput = _paused;
		}
		GameObject.Find("PcControls").GetComponent<PcController>().AllowInput = !_paused;
	}
}
