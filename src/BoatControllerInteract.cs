using UnityEngine;

/// <summary>
/// On a placed boat's "Boatx", the boat's counterpart of HorseRideInteract: the interaction
/// message boards it (the character hidden, the camera on the boat, the boat named "ACTIVE_BOAT")
/// and TryGetOutBoat puts the character back beside it.
/// </summary>
public class BoatControllerInteract : MonoBehaviour {
	public float GetOutDistance = 2f;

	private bool IsCurrentlyBoating;

	private void ActivateObject () {
		if (!IsCurrentlyBoating) {
			IsCurrentlyBoating = true;
			GameObject.Find("_PlayerManager").GetComponent<Player>().IsBoating = true;
			GameObject.FindWithTag("Player").SetActive(false);
			Camera.main.GetComponent<OrbitCamera>().SetTarget(transform);
			transform.name = "ACTIVE_BOAT";
		}
	}

	public void TryGetOutBoat () {
		if (IsCurrentlyBoating) {
			IsCurrentlyBoating = false;
			transform.name = "Boatx";

			Player player = GameObject.Find("_PlayerManager").GetComponent<Player>();
			player.IsBoating = false;
			GameObject character = PlayerFunctions.GetPlayerGender() == "male" ? player.MaleCharacterObject : player.FemaleCharacterObject;
			Vector3 moveTo = transform.position;
			moveTo.x += GetOutDistance;
			moveTo.y = character.transform.position.y;
			character.SetActive(true);
			character.transform.position = moveTo;

			Camera.main.GetComponent<OrbitCamera>().SetTarget(null);
		}
	}
}
