using UnityEngine;

public class DeploySaving : MonoBehaviour {
	public void SaveNewDeploy (string extra) {
		throw new System.NotImplementedException();
	}

	public void RemoveDeploy () {
		throw new System.NotImplementedException();
	}
}
