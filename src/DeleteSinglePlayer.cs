/*
 * Makes the panel tagged SinglePlayerPanel delete its currently selected cell.
 */
using UnityEngine;

public class DeleteSinglePlayer : MonoBehaviour
{
	void ButtonAction()
	{
		Action();		
	}
	void Action()
	{
		GameObject.FindWithTag("SinglePlayerPanel").GetComponent<StartSinglePlayerWindowPrefab>().DeleteSelectedCell();
	}
}
