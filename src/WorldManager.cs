using UnityEngine;

/// <summary>
/// On "_WorldManager": what this island offers, set in the world scene; at the start it puts the
/// game's placed objects back.
/// </summary>
public class WorldManager : MonoBehaviour {
	public string ItemToCollectWhenDigging = string.Empty;
	public string[] TypesOfWeatherOnThisIsland = new string[0];

	void Start () {
		DeploySaving.RestoreSavedDeploys();
	}
}
