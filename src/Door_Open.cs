using UnityEngine;

public class Door_Open : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	private void ActivateObject ()
	{
		// Toggles the first Door in this object or its children; throws if none exists.
		GetComponentInChildren<Door> ().ToggleDoor ();
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
