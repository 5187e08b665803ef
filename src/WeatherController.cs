/*
 * Randomly switches the weather between the current island's types and clear. Start calls
 * CheckAndChangeWeather, and FixedUpdate calls it again each time IntervalCheckWeatherTime passes.
 * In clear weather it rolls PercentChanceToChangeWeather to pick a random island weather;
 * otherwise it rolls PercentChanceToChangeWeatherNormal to return to "none". ChangeWeather
 * switches the three effect objects on the WeatherHolder and forces "none" while particles are
 * off.
 */
using UnityEngine;

public class WeatherController : MonoBehaviour
{
	public string CurrentWeather = "none";
	
	public int PercentChanceToChangeWeather = 25;

	public int PercentChanceToChangeWeatherNormal = 80;

	/// <summary>
	/// True while the weather is clear. Only ChangeWeather sets it, so a call that returns early
	/// leaves both it and CurrentWeather unchanged.
	/// </summary>
	private bool CurrentWeatherNormal = true;

	public GameObject CurrentWeatherHolder;

	private float nextTimeCheckWeatherChange;

	public float IntervalCheckWeatherTime = 300f;

	private string[] currentIslandPotentialWeathers;

	private SettingsManager currentSettings;

	void Start()
	{
		currentIslandPotentialWeathers = GameObject.Find("_WorldManager").GetComponent<WorldManager>().TypesOfWeatherOnThisIsland;
		currentSettings = GameObject.Find("_SettingsManager").GetComponent<SettingsManager>();
		
		if (CurrentWeatherHolder == null)
		{
			CurrentWeatherHolder = GameObject.Find("WeatherHolder");
		}

		CheckAndChangeWeather();
	}
	
	void FixedUpdate()
	{
		// While no WeatherHolder is found, this looks it up and rolls again on every physics step
		// instead of waiting for the interval.
		if (CurrentWeatherHolder == null)
		{
			CurrentWeatherHolder = GameObject.Find("WeatherHolder");
			CheckAndChangeWeather();
		}
		
		if (Time.time > nextTimeCheckWeatherChange)
		{
			CheckAndChangeWeather();
		}
	}

	private void CheckAndChangeWeather()
	{
		if (CurrentWeatherHolder == null)
		{
			CurrentWeatherHolder = GameObject.Find("WeatherHolder");
		}

		if (CurrentWeatherNormal)
		{
			// check to change weather
			if (UnityEngine.Random.Range(0,100) < PercentChanceToChangeWeather)
			{
				// The int Range excludes the upper bound, so any index of the island's list can be
				// picked; the list must not be empty.
				string weatherType = currentIslandPotentialWeathers[UnityEngine.Random.Range(0,currentIslandPotentialWeathers.Length)];
				ChangeWeather(weatherType);
			}
		}
		else
		{
			// check to change weather to normal
			if (UnityEngine.Random.Range(0,100) < PercentChanceToChangeWeatherNormal)
			{
				ChangeWeather("none");
			}
		}

		// The next check is scheduled whether or not the roll changed anything; the default
		// interval is 300 seconds.
		nextTimeCheckWeatherChange = Time.time + IntervalCheckWeatherTime;
	}

	public void ChangeWeather(string weatherType)
	{
		if (CurrentWeatherHolder == null)
		{
			return;
		}

		if (currentSettings.ParticlesSetting == "Off")
		{
			// With particles off, every change resolves to clear weather.
			weatherType = "none";
		}

		// A type other than the four named ones leaves the effect objects and CurrentWeatherNormal
		// as they were, but still becomes CurrentWeather.
		if (weatherType == "none")
		{
			CurrentWeatherNormal = true;
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherRainPrefab.SetActive(false);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSnowPrefab.SetActive(false);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSandstormPrefab.SetActive(false);
		}
		else if (weatherType == "rain")
		{
			CurrentWeatherNormal = false;
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherRainPrefab.SetActive(true);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSnowPrefab.SetActive(false);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSandstormPrefab.SetActive(false);
		}
		else if (weatherType == "snow")
		{
			CurrentWeatherNormal = false;
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherRainPrefab.SetActive(false);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSnowPrefab.SetActive(true);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSandstormPrefab.SetActive(false);
		}
		else if (weatherType == "sandstorm")
		{
			CurrentWeatherNormal = false;
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherRainPrefab.SetActive(false);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSnowPrefab.SetActive(false);
			CurrentWeatherHolder.GetComponent<WeatherHolder>().WeatherSandstormPrefab.SetActive(true);
		}
		
		CurrentWeather = weatherType;
	}
}
