using UnityEngine;

public class ActivateInworldItem : MonoBehaviour {
	void ActivateInworldObject () {
		throw new System.NotImplementedException();
	}
}
