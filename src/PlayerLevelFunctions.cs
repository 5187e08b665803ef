using UnityEngine;

public class PlayerLevelFunctions : MonoBehaviour {
	public static void AddPlayerExperience (string skill, int amount) {
		throw new System.NotImplementedException();
	}

	public static int GetPlayerLevel (string skill) {
		throw new System.NotImplementedException();
	}
}
