using UnityEngine;

/// <summary>
/// On the main camera: follows the player (or the target SetTarget gives, null meaning the
/// player again) from behind and above, looking down at it; dragging with the right mouse button
/// turns it about the target, by the sensitivity.
/// </summary>
public class OrbitCamera : MonoBehaviour {
	public Transform target;
	public float distance = 5f;
	public float height = 2f;
	public float sensitivity = 1f;
	public float lookHeight = 1f;

	private float yaw;
	private Vector3 lastMousePosition;

	void LateUpdate () {
		Transform followed = target;
		if (followed == null) {
			GameObject player = GameObject.FindWithTag("Player");
			if (player == null) {
				return;
			}
			followed = player.transform;
		}

		if (Input.GetMouseButton(1)) {
			yaw += (Input.mousePosition.x - lastMousePosition.x) * sensitivity * 0.2f;
		}
		lastMousePosition = Input.mousePosition;

		Quaternion turn = Quaternion.Euler(0, followed.eulerAngles.y + yaw, 0);
		transform.position = followed.position - turn * Vector3.forward * distance + Vector3.up * height;
		transform.rotation = Quaternion.LookRotation(followed.position + Vector3.up * lookHeight - transform.position);
	}

	public void SetTarget (Transform _newTarget) {
		target = _newTarget;
	}

	public void SetSensitivity (float _newSensitivity) {
		sensitivity = _newSensitivity;
	}

	/// <summary>How far the camera sees.</summary>
	public void SetDrawDistance (float _drawDistance) {
		GetComponent<Camera>().farClipPlane = _drawDistance;
	}
}
