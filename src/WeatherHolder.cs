/*
 * Holds the rain, snow and sandstorm effect objects that WeatherController switches on and off.
 */
using UnityEngine;

public class WeatherHolder : MonoBehaviour
{
	public GameObject WeatherRainPrefab;
	public GameObject WeatherSnowPrefab;
	public GameObject WeatherSandstormPrefab;
}
