using UnityEngine;

/// <summary>
/// A creature's state: whether it wanders on its own (MobRoam) and what it is doing.
/// </summary>
public class MobBrain : MonoBehaviour {
	public enum MobStates {
		Idle,
		Walk
	}

	public bool DoesRoam = true;
	public MobStates CurrentState = MobStates.Idle;
}
