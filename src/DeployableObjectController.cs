using UnityEngine;

public class DeployableObjectController : MonoBehaviour {
	public bool TryDeploy () {
		throw new System.NotImplementedException();
	}

	public Vector3 GetLastSnappedPos () {
		throw new System.NotImplementedException();
	}

	public Quaternion GetLastSnappedRotation () {
		throw new System.NotImplementedException();
	}
}
