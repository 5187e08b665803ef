using UnityEngine;
using System.Globalization;

/// <summary>
/// The effect of each brew, by its ItemName. Timed effects last BrewEffectTime seconds; the
/// caller (WeaponController) already says in chat what was drunk.
/// </summary>
public class BrewsController : MonoBehaviour
{
	private const float BrewEffectTime = 5 * 60;
	private const int StrengthDamageMultiplier = 2;

	/// <summary>
	/// Strength doubles melee damage to enemies through WeaponController; energy restores stamina
	/// by HungerHealAmount; temperature-resist and radiation set the matching resist deadline;
	/// defense and speed store their deadline as GameMemory floats "DefenseBrewTimeEnd" and
	/// "SpeedBrewTimeEnd"; memory stores the player's position as the GameMemory string
	/// "SpawnPoint", "x;y;z".
	/// </summary>
	public static void DoBrewEffect (Inventory_Item _item)
	{
		string gameID = CurrentGame.instance.CURRENT_GAME_ID;
		float endTime = Time.time + BrewEffectTime;

		if (_item.ItemName == "Strength brew")
		{
			WeaponController.instance.EnemyDamageMultiplier = StrengthDamageMultiplier;
			WeaponController.instance.TimeToEndBonusDamage = endTime;
		}
		else if (_item.ItemName == "Energy brew")
		{
			PlayerFunctions.AddPlayerStamina(_item.HungerHealAmount);
		}
		else if (_item.ItemName == "Temperature resist brew")
		{
			PlayerFunctions.SetTemperatureResistTime(endTime);
		}
		else if (_item.ItemName == "Radiation brew")
		{
			PlayerFunctions.SetRadiationResistTime(endTime);
		}
		else if (_item.ItemName == "Defense brew")
		{
			GameMemory.Set(gameID, "DefenseBrewTimeEnd", endTime);
		}
		else if (_item.ItemName == "Speed brew")
		{
			GameMemory.Set(gameID, "SpeedBrewTimeEnd", endTime);
		}
		else if (_item.ItemName == "Memory brew")
		{
			Vector3 position = GameObject.FindWithTag("Player").transform.position;
			GameMemory.Set(gameID, "SpawnPoint", position.x.ToString(CultureInfo.InvariantCulture) + ";"
				+ position.y.ToString(CultureInfo.InvariantCulture) + ";" + position.z.ToString(CultureInfo.InvariantCulture));
		}
	}
}
