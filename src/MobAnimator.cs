using UnityEngine;

/// <summary>
/// Plays a creature's animation of each MobBrain state (its Animation's clips are named after
/// the states).
/// </summary>
public class MobAnimator : MonoBehaviour {
	public void DoAnimation (MobBrain.MobStates _state) {
		GetComponent<Animation>().CrossFade(_state.ToString());
	}
}
