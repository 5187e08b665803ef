using UnityEngine;

/// <summary>
/// On the LoadingScreen scene: loads the scene a multiplayer match asked for in
/// MultiplayerMemory.NextSceneToLoad, else the current game's "CurrentLoadingLevel".
/// </summary>
public class LoadingScreen : MonoBehaviour {
	void Start () {
		string nextScene = PlayerPrefs.GetString("CurrentLoadingLevel " + CurrentGame.instance.CURRENT_GAME_ID);

		GameObject memoryObject = GameObject.Find("_MultiplayerMemory");
		if (memoryObject != null && memoryObject.GetComponent<MultiplayerMemory>().NextSceneToLoad != string.Empty) {
			MultiplayerMemory memory = memoryObject.GetComponent<MultiplayerMemory>();
			nextScene = memory.NextSceneToLoad;
			// Asked for once: a later single-player load goes by its game again.
			memory.NextSceneToLoad = string.Empty;
		}

		Application.LoadLevel(nextScene);
	}
}
