using UnityEngine;

public class MobAnimator : MonoBehaviour {
	public void DoAnimation (MobBrain.MobStates state) {
		throw new System.NotImplementedException();
	}
}
