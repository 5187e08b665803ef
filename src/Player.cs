using UnityEngine;

public class Player : MonoBehaviour {
	public bool IsRidingHorse;

	public bool IsBoating;

	public GameObject MaleCharacterObject;

	public GameObject FemaleCharacterObject;

	public void CheckUpdatePlayerPos () {
		throw new System.NotImplementedException();
	}
}
