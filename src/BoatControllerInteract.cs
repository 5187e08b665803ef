using UnityEngine;

public class BoatControllerInteract : MonoBehaviour {
	public void TryGetOutBoat () {
		throw new System.NotImplementedException();
	}
}
