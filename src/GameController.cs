using UnityEngine;

public class GameController : MonoBehaviour {
	public static GameController instance;

	public bool pausedInput;

	public void TogglePausedInput (bool paused) {
		throw new System.NotImplementedException();
	}
}
