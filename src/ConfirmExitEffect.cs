/*
 * On ButtonAction, quits from scene index 0 or 1; from later scenes it calls the player's
 * CheckUpdatePlayerPos and then loads Titlescreen. OnLeftRoom also loads Titlescreen.
 */
using UnityEngine;

public class ConfirmExitEffect : MonoBehaviour {
	void Start () {

	}

	void ButtonAction () {
		if(Application.loadedLevel < 2)
		{
			Application.Quit();
		}
		else
		{
			GameObject.Find("_PlayerManager").GetComponent<Player>().CheckUpdatePlayerPos();
			Application.LoadLevel("Titlescreen");
		}
	}

	public void OnLeftRoom()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene("Titlescreen");
	}
}
