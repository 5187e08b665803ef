using System.Globalization;
using UnityEngine;

/// <summary>
/// On "_PlayerManager": the player's two characters, of which the one of the player's gender is
/// the active one, tagged Player, at the position saved for this game; and whether the player
/// rides a horse or a boat.
/// </summary>
public class Player : MonoBehaviour {
	public bool IsRidingHorse;
	public bool IsBoating;
	public GameObject MaleCharacterObject;
	public GameObject FemaleCharacterObject;

	void Awake () {
		bool isMale = PlayerFunctions.GetPlayerGender() == "male";
		GameObject character = isMale ? MaleCharacterObject : FemaleCharacterObject;
		GameObject other = isMale ? FemaleCharacterObject : MaleCharacterObject;

		other.tag = "Untagged";
		other.SetActive(false);
		character.tag = "Player";
		character.SetActive(true);

		string[] savedPos = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "PlayerPosition").Split(',');
		if (savedPos.Length == 3) {
			character.transform.position = new Vector3(float.Parse(savedPos[0], CultureInfo.InvariantCulture), float.Parse(savedPos[1], CultureInfo.InvariantCulture), float.Parse(savedPos[2], CultureInfo.InvariantCulture));
		}
	}

	/// <summary>Saves where the player's character stands.</summary>
	public void CheckUpdatePlayerPos () {
		GameObject character = PlayerFunctions.GetPlayerGender() == "male" ? MaleCharacterObject : FemaleCharacterObject;
		Vector3 pos = character.transform.position;
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "PlayerPosition", pos.x.ToString(CultureInfo.InvariantCulture) + "," + pos.y.ToString(CultureInfo.InvariantCulture) + "," + pos.z.ToString(CultureInfo.InvariantCulture));
	}
}
