using UnityEngine;

/// <summary>
/// Skill experience (Stamina, Health, Hunting, Mining, Lumbering), kept per skill as the GameMemory
/// int "&lt;skill&gt;Experience" of the current game. Level L needs 10 * (L - 1)^2 experience, so
/// level 2 takes 10, level 10 takes 810 and the cap, 99, takes 96040.
/// </summary>
public class PlayerLevelFunctions : MonoBehaviour
{
	private const int MaxLevel = 99;
	private const int ExperiencePerLevelSquared = 10;

	/// <summary>
	/// Experience counts double while Time.time is before "DoubleExpTimeEnd" (set by eating hound
	/// meat).
	/// </summary>
	public static void AddPlayerExperience (string _skill, int _amount)
	{
		string gameID = CurrentGame.instance.CURRENT_GAME_ID;
		if (Time.time < GameMemory.GetFloat(gameID, "DoubleExpTimeEnd"))
		{
			_amount *= 2;
		}
		int experience = GameMemory.GetInt(gameID, _skill + "Experience") + _amount;
		GameMemory.Set(gameID, _skill + "Experience", Mathf.Max(experience, 0));
	}

	public static int GetPlayerLevel (string _skill)
	{
		int experience = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, _skill + "Experience");
		int level = 1 + (int)System.Math.Sqrt(experience / (double)ExperiencePerLevelSquared);
		return Mathf.Min(level, MaxLevel);
	}
}
