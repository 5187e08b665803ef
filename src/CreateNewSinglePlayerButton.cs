/*
 * Makes the panel tagged SinglePlayerPanel create a new game called MyWorld.
 */
using UnityEngine;

public class CreateNewSinglePlayerButton : MonoBehaviour
{
	void ButtonAction()
	{
		Action();		
	}
	
	void Action()
	{
		GameObject.FindWithTag("SinglePlayerPanel").GetComponent<StartSinglePlayerWindowPrefab>().CreateNewGame("MyWorld");
	
	}
}
