using UnityEngine;

/// <summary>
/// The player's stats in GameMemory of the current game: stamina, hunger and thirst as ints from 0
/// to 100, resist deadlines as Time.time floats, and the chosen gender.
/// </summary>
public class PlayerFunctions : MonoBehaviour
{
	private const int StatMax = 100;

	public static void AddPlayerStamina (int _amount)
	{
		AddToStat("PlayerStamina", _amount);
	}

	public static void AddPlayerHunger (int _amount)
	{
		AddToStat("PlayerHunger", _amount);
	}

	public static void AddPlayerThirst (int _amount)
	{
		AddToStat("PlayerThirst", _amount);
	}

	/// <summary>
	/// The resist setters take absolute Time.time deadlines.
	/// </summary>
	public static void SetHungerResistTime (float _endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "HungerResistTimeEnd", _endTime);
	}

	public static void SetThirstResistTime (float _endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "ThirstResistTimeEnd", _endTime);
	}

	public static void SetTemperatureResistTime (float _endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "TemperatureResistTimeEnd", _endTime);
	}

	public static void SetRadiationResistTime (float _endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "RadiationResistTimeEnd", _endTime);
	}

	/// <summary>
	/// GameMemory string "PlayerGender"; "male" where none was chosen.
	/// </summary>
	public static string GetPlayerGender ()
	{
		string gender = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "PlayerGender");
		if (string.IsNullOrEmpty(gender))
		{
			return "male";
		}
		return gender;
	}

	private static void AddToStat (string _statName, int _amount)
	{
		int value = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, _statName) + _amount;
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, _statName, Mathf.Clamp(value, 0, StatMax));
	}
}
