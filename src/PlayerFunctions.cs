using UnityEngine;

public class PlayerFunctions : MonoBehaviour {
	public static void AddPlayerStamina (int amount) {
		throw new System.NotImplementedException();
	}

	public static void AddPlayerHunger (int amount) {
		throw new System.NotImplementedException();
	}

	public static void AddPlayerThirst (int amount) {
		throw new System.NotImplementedException();
	}

	public static void SetHungerResistTime (float endTime) {
		throw new System.NotImplementedException();
	}

	public static void SetThirstResistTime (float endTime) {
		throw new System.NotImplementedException();
	}

	public static void SetTemperatureResistTime (float endTime) {
		throw new System.NotImplementedException();
	}

	public static void SetRadiationResistTime (float endTime) {
		throw new System.NotImplementedException();
	}

	public static string GetPlayerGender () {
		throw new System.NotImplementedException();
	}
}
