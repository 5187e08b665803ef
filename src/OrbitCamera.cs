using UnityEngine;

public class OrbitCamera : MonoBehaviour {
	public void SetTarget (Transform target) {
		throw new System.NotImplementedException();
	}

	public void SetSensitivity (float sensitivity) {
		throw new System.NotImplementedException();
	}

	public void SetDrawDistance (float distance) {
		throw new System.NotImplementedException();
	}
}
