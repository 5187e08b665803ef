using UnityEngine;

public class SinglePlayerSelectCell : MonoBehaviour
{
	//Query when the player clicks the menu button
	void ButtonAction()
	{
		Action();		
	}
	//Implement the action of the MenuButton
	void Action()
	{
		// The slot number is the second space-separated word of this object's name, so "Cell 3"
		// selects slot 3.
		string[] cellName = name.Split(' ');
		GameObject.FindWithTag("SinglePlayerPanel").GetComponent<StartSinglePlayerWindowPrefab>().SelectNewCell(int.Parse(cellName[1]));
	
	}
}
