/*
 * Swaps the player's on-foot character for a rider model on this horse, and back again.
 * IsCurrentlyRiding guards each direction, so a repeated call does nothing. Mounting hides the
 * object tagged Player, gives input to the horse's CharController, points the camera at
 * CameraFocus, shows the taming bar and renames the horse. Dismounting undoes these steps and
 * places the on-foot character 1 unit along x from the object tagged Player.
 */
using UnityEngine;

public class HorseRideInteract : MonoBehaviour
{
	private bool IsCurrentlyRiding;
	public GameObject MaleCharObject;
	public GameObject FemaleCharObject;
	
	public void TryGetOnHorse()
	{
		if (!IsCurrentlyRiding)
		{
			IsCurrentlyRiding = true;
			GameObject.Find("_PlayerManager").GetComponent<Player>().IsRidingHorse = true;
			// FindWithTag returns only active objects, so this hides whichever tagged object is
			// active at mount time.
			GameObject.FindWithTag("Player").SetActive(false);
			GetComponent<CharController>().IsHorsePlayerInput = true;
			
			if (PlayerFunctions.GetPlayerGender() == "male")
			{
				MaleCharObject.SetActive(true);
			}
			else
			{
				FemaleCharObject.SetActive(true);
			}
			
			Camera.main.GetComponent<OrbitCamera>().SetTarget(GameObject.Find("CameraFocus").gameObject.transform);
			GetComponent<InworldItem>().DeactivateHighlighted();
			
			GameObject.Find("HorseTamingProgress").GetComponent<HorseDisplayBar>().ShowDisplay(GetComponent<HorseStatController>().TamingValue);
			
			// The name marks which horse is being ridden, and dismounting restores "Horse".
			transform.name = "ACTIVE_HORSE";
		}
	}
	
	public void TryGetOffHorse()
	{
		if (IsCurrentlyRiding)
		{		
			IsCurrentlyRiding = false;
			transform.name = "Horse";
			
			// The position is read before the tagged object is deactivated, because FindWithTag
			// does not find inactive objects. Example: a position of (10, 0, 5) places the on-foot
			// character at (11, 0, 5).
			Vector3 moveTo = GameObject.FindWithTag("Player").transform.position;
			moveTo.x += 1f;
			
			GameObject.FindWithTag("Player").SetActive(false);
			GameObject.Find("_PlayerManager").GetComponent<Player>().IsRidingHorse = false;
			
			GetComponent<CharController>().IsHorsePlayerInput = false;
			
			if (PlayerFunctions.GetPlayerGender() == "male")
			{
				GameObject.Find("_PlayerManager").GetComponent<Player>().MaleCharacterObject.SetActive(true);
				GameObject.Find("_PlayerManager").GetComponent<Player>().MaleCharacterObject.transform.position = moveTo;
			}
			else
			{
				GameObject.Find("_PlayerManager").GetComponent<Player>().FemaleCharacterObject.SetActive(true);
				GameObject.Find("_PlayerManager").GetComponent<Player>().FemaleCharacterObject.transform.position = moveTo;
			}
			
			Camera.main.GetComponent<OrbitCamera>().SetTarget(null);
		}
	}
}
