using UnityEngine;

/// <summary>
/// What both deploy previews (DeployableObject_Object, Deployable_BuildingComponent) are to
/// WeaponController: whether the preview may be placed, and the pose it last snapped to, where the
/// placed object goes.
/// </summary>
public class DeployableObjectController : MonoBehaviour {
	public bool isPlacable = true;
	public Vector3 lastSnappedPosition;
	public Quaternion lastSnappedRotation;

	public bool TryDeploy () {
		// These levels refuse deployment whatever the flag says.
		if (Application.loadedLevelName == "CaveWorld" || Application.loadedLevelName == "Volcanic") {
			return false;
		}

		if (!isPlacable) {
			return false;
		} else {
			return true;
		}
	}

	public Vector3 GetLastSnappedPos () {
		return lastSnappedPosition;
	}

	public Quaternion GetLastSnappedRotation () {
		return lastSnappedRotation;
	}
}
