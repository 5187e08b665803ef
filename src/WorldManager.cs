using UnityEngine;

/// <summary>
/// On "_WorldManager": what this island offers, set in the world scene.
/// </summary>
public class WorldManager : MonoBehaviour {
	public string ItemToCollectWhenDigging = string.Empty;
	public string[] TypesOfWeatherOnThisIsland = new string[0];
}
