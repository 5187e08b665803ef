using UnityEngine;

public class MobRoam : MonoBehaviour {
	public void StopAllMovement () {
		throw new System.NotImplementedException();
	}
}
