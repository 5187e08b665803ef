using UnityEngine;

/// <summary>
/// On a character (the player's, or a horse the player rides): its animator and the states
/// the held-item code reads. Jumping and running show through the animator's "Jump" and
/// "Running" values, and not while input is disabled.
/// </summary>
public class CharController : MonoBehaviour {
	public Animator anim;
	public bool dontMoveAttacking;
	public bool IsSwimming;
	public bool IsClimbingLadder;
	public bool DisableInput;
	public bool IsHorsePlayerInput;
	public bool IsRunning;
	public float JumpTime = 0.8f;

	private float jumpEndTime;

	void Awake () {
		if (anim == null) {
			anim = GetComponent<Animator>();
		}
	}

	void Update () {
		if (jumpEndTime != 0 && jumpEndTime < Time.time) {
			jumpEndTime = 0;
			anim.SetFloat("Jump", 0);
		}
	}

	/// <summary>In water the character swims.</summary>
	void OnTriggerEnter (Collider _collider) {
		if (_collider.tag == "Water") {
			IsSwimming = true;
		}
	}

	void OnTriggerExit (Collider _collider) {
		if (_collider.tag == "Water") {
			IsSwimming = false;
		}
	}

	public void DoJump () {
		if (DisableInput || jumpEndTime != 0) {
			return;
		}
		jumpEndTime = Time.time + JumpTime;
		anim.SetFloat("Jump", 1);
	}

	/// <summary>Switches between running and walking.</summary>
	public void ToggleRun () {
		if (DisableInput) {
			return;
		}
		IsRunning = !IsRunning;
		anim.SetFloat("Running", IsRunning ? 1 : 0);
	}
}
