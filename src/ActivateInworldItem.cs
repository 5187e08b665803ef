using UnityEngine;

/// <summary>
/// On a placed object that does something once placed (a fire, a torch's flame): switches on its
/// working children, which the prefab holds inactive.
/// </summary>
public class ActivateInworldItem : MonoBehaviour {
	public GameObject[] WorkingObjects = new GameObject[0];

	void ActivateInworldObject () {
		foreach (GameObject working in WorkingObjects) {
			working.SetActive(true);
		}
	}
}
