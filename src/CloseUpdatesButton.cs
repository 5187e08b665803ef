/*
 * Asks the MainMenuManager on the object named _Manager to toggle its window panel, passing only
 * "Back" as a non-empty argument.
 */
using UnityEngine;

public class CloseUpdatesButton : MonoBehaviour {

	private void ButtonAction(){
		Action();
	}
	
	private void Action(){
		GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel(string.Empty,string.Empty,"Back",string.Empty);
	}
}
