/*
 * Spawns one horse for each child spawner named "AnimalSpawner_Horse i". Each horse is restored
 * from a saved string "taming,x,y,z", or gets a fresh one saved, and the strings are kept in
 * horses by index. HorseStatController rewrites its own entry every 30 seconds. FixedUpdate here
 * copies the whole list into GameMemory every 60 seconds.
 */
using System.Globalization;
using UnityEngine;

public class HorseSpawnController : MonoBehaviour
{
	private float nextUpdateTime;
	
	public GameObject CurrentHorseDisplayObject;
	
	public System.Collections.Generic.List<string> horses = new System.Collections.Generic.List<string>();
	
	void Start()
	{
		Transform myTransform = transform;

		nextUpdateTime = Time.time + 60f;

		int numberOfHorses = myTransform.childCount;

		for (int i = 0; i < numberOfHorses; i++)
		{
			// An empty string means nothing was saved, because the PlayerPrefs fallback in
			// GetString returns empty for a missing key.
			if (GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "DeployedHorse_" + i) == string.Empty)
			{
				// first run
				GameObject horse = myTransform.Find("AnimalSpawner_Horse " + i).GetComponent<MobSpawner>().ManualSpawnMob();
				// Example: a horse at (1.5, 0, -2) is stored as "0,1.5,0,-2". The invariant
				// culture keeps the decimal point a dot, so the parse below reads the value back
				// under any locale.
				string horseData = 0 + "," + horse.transform.localPosition.x.ToString(CultureInfo.InvariantCulture) + "," + horse.transform.localPosition.y.ToString(CultureInfo.InvariantCulture) + "," + horse.transform.localPosition.z.ToString(CultureInfo.InvariantCulture);
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "DeployedHorse_" + i, horseData);
				// The entry's index equals the spawner number, which HorseStatController uses to
				// write back to it.
				horses.Add(horseData);
			}
			else
			{
				// get memory from last time
				GameObject horse = myTransform.Find("AnimalSpawner_Horse " + i).GetComponent<MobSpawner>().ManualSpawnMob();
				string horseData = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "DeployedHorse_" + i);
				string[] separatedHorseDataString = horseData.Split(',');
				horse.transform.localPosition = new Vector3(float.Parse(separatedHorseDataString[1], CultureInfo.InvariantCulture),float.Parse(separatedHorseDataString[2], CultureInfo.InvariantCulture),float.Parse(separatedHorseDataString[3], CultureInfo.InvariantCulture));
				// translate the string into properties
				horse.GetComponent<HorseStatController>().TamingValue = int.Parse(separatedHorseDataString[0]);

				horses.Add(horseData);
			}
		}
	}

	void FixedUpdate()
	{
		if (nextUpdateTime < Time.time)
		{
			nextUpdateTime = Time.time + 60f;
			for (int i = 0; i < horses.Count; i++)
			{
				GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "DeployedHorse_" + i, horses[i]);
			}
		}
	}
}
