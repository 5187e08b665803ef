using UnityEngine;

public class Door : MonoBehaviour {
	public void ToggleDoor () {
		throw new System.NotImplementedException();
	}
}
