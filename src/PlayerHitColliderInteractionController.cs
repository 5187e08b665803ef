using UnityEngine;

public class PlayerHitColliderInteractionController : MonoBehaviour {
	public GameObject currentCollidingObject;

	public void ActivateObject () {
		throw new System.NotImplementedException();
	}

	public void TakeObject () {
		throw new System.NotImplementedException();
	}
}
