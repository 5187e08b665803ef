using UnityEngine;

/// <summary>
/// Lets a creature wander about the place it started from while its MobBrain.DoesRoam: it stands
/// a while, then walks to a random spot nearby, and so on.
/// </summary>
public class MobRoam : MonoBehaviour {
	public float WanderRadius = 6f;
	public float WalkSpeed = 1f;
	public float MinIdleTime = 4f;
	public float MaxIdleTime = 10f;

	private Vector3 home;
	private Vector3 destination;
	private float nextWalkTime;

	void Start () {
		home = transform.localPosition;
		nextWalkTime = Time.time + Random.Range(MinIdleTime, MaxIdleTime);
	}

	void Update () {
		MobBrain brain = GetComponent<MobBrain>();
		if (!brain.DoesRoam) {
			return;
		}
		if (brain.CurrentState == MobBrain.MobStates.Walk) {
			Vector3 toGo = destination - transform.localPosition;
			float step = WalkSpeed * Time.deltaTime;
			if (toGo.magnitude <= step) {
				transform.localPosition = destination;
				StopAllMovement();
			} else {
				transform.localPosition += toGo.normalized * step;
			}
		} else if (nextWalkTime < Time.time) {
			destination = home + new Vector3(Random.Range(-WanderRadius, WanderRadius), 0, Random.Range(-WanderRadius, WanderRadius));
			transform.localRotation = Quaternion.LookRotation(destination - transform.localPosition);
			SetState(MobBrain.MobStates.Walk);
		}
	}

	/// <summary>Stops the creature where it is; it stands idle a while before it roams on.</summary>
	public void StopAllMovement () {
		nextWalkTime = Time.time + Random.Range(MinIdleTime, MaxIdleTime);
		SetState(MobBrain.MobStates.Idle);
	}

	void SetState (MobBrain.MobStates _state) {
		GetComponent<MobBrain>().CurrentState = _state;
		GetComponent<MobAnimator>().DoAnimation(_state);
	}
}
