using UnityEngine;

public class CharController : MonoBehaviour {
	public Animator anim;

	public bool dontMoveAttacking;

	public bool IsSwimming;

	public bool IsClimbingLadder;

	public bool DisableInput;

	public bool IsHorsePlayerInput;

	public void DoJump () {
		throw new System.NotImplementedException();
	}

	public void ToggleRun () {
		throw new System.NotImplementedException();
	}
}
