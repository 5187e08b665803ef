using UnityEngine;

public class InworldItem : MonoBehaviour {
	public void DeactivateHighlighted () {
		throw new System.NotImplementedException();
	}
}
