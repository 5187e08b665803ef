/*
 * Reads the player's energy, cash, level and experience from GameMemory under the current game ID
 * when the object wakes. A positive stored value replaces the field, and otherwise a default
 * applies; for level and experience that default is also written back so later reads find it.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public int PlayerEnergy;
	public int PlayerCash;
	public int PlayerLevel;
	/// <summary>
	/// The initial 2 is always replaced in Awake, either by a stored positive value or by the
	/// fallback of 1.
	/// </summary>
	public int CurrentExp = 2;
	public int ExpForNextLevel = 100;
	
	void Awake()
	{
		// GetInt gives 0 for a key that was never saved, so a stored 0 counts as absent; energy
		// and cash then keep their inspector values and nothing is written back.
		if (GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "PlayerEnergy") > 0)
		{
			PlayerEnergy = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "PlayerEnergy");
		}
		
		if (GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "PlayerCash") > 0)
		{
			PlayerCash = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "PlayerCash");
		}
		
		if (GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "PlayerLevel") > 0)
		{
			PlayerLevel = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "PlayerLevel");
		}
		else
		{
			PlayerLevel = 1;
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "PlayerLevel", PlayerLevel);
		}
		
		if (GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentExp") > 0)
		{
			CurrentExp = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentExp");
		}
		else
		{
			CurrentExp = 1;
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "CurrentExp", CurrentExp);
		}
		
		if (GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "ExpForNextLevel") > 0)
		{
			ExpForNextLevel = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "ExpForNextLevel");
		}
		else
		{
			ExpForNextLevel = 100;
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "ExpForNextLevel", ExpForNextLevel);
		}
	}
	
}
