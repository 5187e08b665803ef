/*
 * Every 30 seconds, writes the horse's taming value and local position into
 * HorseSpawnController.horses at the index taken from its parent's name. Every sixth write also
 * lowers taming by 1. When taming reaches 0, the horse roams again and the rider is dismounted.
 */
using System.Globalization;
using UnityEngine;

public class HorseStatController : MonoBehaviour
{
	public int myHorseID = -1;
	private int DEFAULT_TICKS_PER_HUNGER_DEDUCT = 6; // for time, default 6

	private Transform myTransform;

	private float nextUpdateStatTime;

	public int TamingValue;

	private HorseSpawnController horseController;

	private int ticksLeft;

	void Start()
	{
		myTransform = transform;
		
		horseController = GameObject.Find("_HorseController").GetComponent<HorseSpawnController>();
		
		ticksLeft = DEFAULT_TICKS_PER_HUNGER_DEDUCT; // for time, default 6

		string parentName = myTransform.parent.name;
		
		string[] separatedParentName = parentName.Split(' ');

		// Example: the parent "AnimalSpawner_Horse 3" splits on the space to give ID 3, the same
		// index the spawn controller used.
		myHorseID = int.Parse(separatedParentName[1]);

		nextUpdateStatTime = Time.time + 30f;
	}

	void FixedUpdate()
	{
		if (nextUpdateStatTime < Time.time)
		{
			nextUpdateStatTime = Time.time + 30f;

			string horseData = TamingValue + "," + myTransform.localPosition.x.ToString(CultureInfo.InvariantCulture) + "," + myTransform.localPosition.y.ToString(CultureInfo.InvariantCulture) + "," + myTransform.localPosition.z.ToString(CultureInfo.InvariantCulture);

			horseController.horses[myHorseID] = horseData;
			
			ticksLeft --;

			// With 6 ticks of 30 seconds each, taming drops 1 point every 180 seconds, so a value
			// of 100 lasts about 5 hours.
			if (ticksLeft < 1)
			{
				ticksLeft = DEFAULT_TICKS_PER_HUNGER_DEDUCT;
				TamingValue --;
				if (TamingValue < 1)
				{
					GetComponent<MobBrain>().DoesRoam = true;
					
					GetComponent<HorseRideInteract>().TryGetOffHorse();
					
					TamingValue = 0;
				}
			}
		}
	}
}
