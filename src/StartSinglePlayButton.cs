/*
 * Starts a saved single-player game: chooses a slot, stores its game ID in PlayerPrefs, resets the
 * per-game multiplayer and ad keys, then loads the LoadingScreen scene.
 */
using UnityEngine;

public class StartSinglePlayButton : MonoBehaviour
{
	//Query when the player clicks the menu button
	void ButtonAction()
	{
		Action();		
	}
	//Implement the action of the MenuButton
	void Action() {
	
		GameMemory.SyncStorage();
		
		string[] cellName = name.Split(' ');
		// A RespawnBtn reuses the stored slot and marks MainWorld to load; otherwise the second
		// word of the name is the slot, so "Cell 3" gives 3.
		if(cellName[0]=="RespawnBtn")
		{
			int selectedCell = PlayerPrefs.GetInt("CurrentGameNumber");
			
			PlayerPrefs.SetString("CurrentLoadingLevel "+CurrentGame.instance.CURRENT_GAME_ID, "MainWorld");
			
			PlaySelectedCell(selectedCell);
			
			
		}else
		{
			int selectedCell = int.Parse(cellName[1]);
			
			PlayerPrefs.SetInt("CurrentGameNumber", selectedCell);
			
			PlaySelectedCell(selectedCell);
		}
	}
	
	public void PlaySelectedCell(int _cellNum)
	{
		
		string currentGameID = PlayerPrefs.GetString("SavedGame"+_cellNum);
		PlayerPrefs.SetString("CurrentGameID", currentGameID);
		
		if(GameObject.Find("_Multiplayer")!=null)
			Destroy(GameObject.Find("_Multiplayer").gameObject);
		
		PlayerPrefs.SetFloat("LastAdTime "+currentGameID,  0);
		PlayerPrefs.SetInt("PlayingMultiplayer "+currentGameID, 0);

		Application.LoadLevel("LoadingScreen");
	
	}
}
