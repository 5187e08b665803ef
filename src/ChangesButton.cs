/*
 * Opens a fixed web page in the system browser when its button action runs.
 */
using UnityEngine;

public class ChangesButton : MonoBehaviour {

	private void ButtonAction(){
		Action();
	}
	
	private void Action(){
		Application.OpenURL("http://www.game-site.example/recent-changes/");
	}
}
