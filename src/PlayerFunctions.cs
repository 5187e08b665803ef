using UnityEngine;

/// <summary>
/// The player's stats in GameMemory of the current game: stamina, hunger and thirst as ints from 0
/// to 100, resist deadlines as Time.time floats, and the chosen gender.
/// </summary>
public class PlayerFunctions : MonoBehaviour
{
	private const int StatMax = 100;

	public static void AddPlayerStamina (int amount)
	{
		AddToStat("PlayerStamina", amount);
	}

	public static void AddPlayerHunger (int amount)
	{
		AddToStat("PlayerHunger", amount);
	}

	public static void AddPlayerThirst (int amount)
	{
		AddToStat("PlayerThirst", amount);
	}

	/// <summary>
	/// The resist setters take absolute Time.time deadlines.
	/// </summary>
	public static void SetHungerResistTime (float endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "HungerResistTimeEnd", endTime);
	}

	public static void SetThirstResistTime (float endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "ThirstResistTimeEnd", endTime);
	}

	public static void SetTemperatureResistTime (float endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "TemperatureResistTimeEnd", endTime);
	}

	public static void SetRadiationResistTime (float endTime)
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "RadiationResistTimeEnd", endTime);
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

	private static void AddToStat (string statName, int amount)
	{
		int value = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, statName) + amount;
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, statName, Mathf.Clamp(value, 0, StatMax));
	}
}
