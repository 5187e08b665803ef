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

	/// <summary>Whether the preview may be placed now.</summary>
	public virtual bool TryDeploy () {
		return isPlacable;
	}

	public Vector3 GetLastSnappedPos () {
		return lastSnappedPosition;
	}

	public Quaternion GetLastSnappedRotation () {
		return lastSnappedRotation;
	}
}
