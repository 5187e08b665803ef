using UnityEngine;

/// <summary>
/// The leaf of a placed door (Door_Open on the door toggles it): a quarter turn about its hinge,
/// its left edge, opens it, and the turn back closes it.
/// </summary>
public class Door : MonoBehaviour {
	public bool IsOpen;

	public void ToggleDoor () {
		IsOpen = !IsOpen;
		Vector3 hinge = transform.position - transform.right * (transform.lossyScale.x / 2f);
		Quaternion turn = Quaternion.AngleAxis(IsOpen ? 90f : -90f, Vector3.up);
		transform.position = hinge + turn * (transform.position - hinge);
		transform.rotation = turn * transform.rotation;
	}
}
