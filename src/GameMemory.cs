/*
 * Puts three static dictionaries as a cache in front of PlayerPrefs, one each for string, int and
 * float values, keyed by name plus game ID. A Get that misses the cache reads PlayerPrefs once and
 * caches the result. Set only changes the cache. SyncStorage copies every cached entry out to
 * PlayerPrefs, and Update calls it 10 seconds after Start and then every 60 seconds.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameMemory : MonoBehaviour
{
	/// <summary>
	/// Time after which Update next syncs: 10 seconds after Start, then 60 seconds after each sync.
	/// </summary>
	private float nextSyncTime;

	void Start()
	{
		nextSyncTime = Time.time + 10f;
	}

	/// <summary>
	/// Static, so all callers and any GameMemory instances share one cache.
	/// </summary>
	public static Dictionary<string, string> stringVariables = new Dictionary <string, string> ();
	public static Dictionary<string, int> intVariables = new Dictionary <string, int> ();
	public static Dictionary<string, float> floatVariables = new Dictionary <string, float> ();

	public static void Set (string currentGameID, string _variableName, string _value)
	{
		if (currentGameID != string.Empty)
		{
			// Example: name "PlayerCash" with ID "3" becomes the key "PlayerCash 3", while an
			// empty ID leaves the bare name. Every Get builds its key the same way, so reads and
			// writes match.
			_variableName = _variableName + " " + currentGameID;
		}
		
		if (stringVariables.ContainsKey(_variableName))
		{
			stringVariables[_variableName] = _value;
		}
		else
		{
			stringVariables.Add(_variableName, _value);
		}
	}
	
	public static void Set (string currentGameID, string _variableName, int _value)
	{
		if (currentGameID != string.Empty)
		{
			_variableName = _variableName + " " + currentGameID;
		}
		
		if (intVariables.ContainsKey(_variableName))
		{
			intVariables[_variableName] = _value;
		}
		else
		{
			intVariables.Add(_variableName, _value);
		}
	}
	
	public static void Set (string currentGameID, string _variableName, float _value)
	{
		if (currentGameID != string.Empty)
		{
			_variableName = _variableName + " " + currentGameID;
		}
		
		if (floatVariables.ContainsKey(_variableName))
		{
			floatVariables[_variableName] = _value;
		}
		else
		{
			floatVariables.Add(_variableName, _value);
		}
	}
	
	public static string GetString (string currentGameID, string _variableName)
	{
		if (currentGameID != string.Empty)
		{
			_variableName = _variableName + " " + currentGameID;
		}
	    	
		string toReturn;
	    // On a miss, the PlayerPrefs value, an empty string for a missing key, is cached, so later
	    // reads of this key come from the dictionary.
	    if(!stringVariables.TryGetValue(_variableName, out toReturn))
		{
			toReturn = UnityEngine.PlayerPrefs.GetString(_variableName);
			stringVariables.Add(_variableName, toReturn);
			return toReturn;
	    }
	    return toReturn;
	}

	public static int GetInt (string currentGameID, string _variableName)
	{
		if (currentGameID != string.Empty)
		{
			_variableName = _variableName + " " + currentGameID;
		}
		
		int toReturn;
		if(!intVariables.TryGetValue(_variableName, out toReturn))
		{
			// PlayerPrefs.GetInt yields 0 for a missing key, and callers such as GameManager treat
			// that as unset.
			toReturn = UnityEngine.PlayerPrefs.GetInt(_variableName);
			intVariables.Add(_variableName, toReturn);
			return toReturn;
		}
		return toReturn;
	}
	
	public static float GetFloat (string currentGameID, string _variableName)
	{
		if (currentGameID != string.Empty)
		{
			_variableName = _variableName + " " + currentGameID;
		}
		
		float toReturn;
		if(!floatVariables.TryGetValue(_variableName, out toReturn))
		{
			toReturn = UnityEngine.PlayerPrefs.GetFloat(_variableName);
			floatVariables.Add(_variableName, toReturn);
			return toReturn;
		}
		return toReturn;
	}
	
	void Update()
	{
		if (Time.time > nextSyncTime)
		{
			SyncStorage();
			nextSyncTime = Time.time + 60f;
		}
	}
	
	/// <summary>
	/// Writes every cached entry to PlayerPrefs, including ones that were only read. Values given
	/// to Set reach PlayerPrefs only when this runs.
	/// </summary>
	public static void SyncStorage ()
	{
		foreach (KeyValuePair<string, string> item in stringVariables)
		{
			UnityEngine.PlayerPrefs.SetString(item.Key, item.Value);
		}
		
		foreach (KeyValuePair<string, int> item in intVariables)
		{
			UnityEngine.PlayerPrefs.SetInt(item.Key, item.Value);
		}
		
		foreach (KeyValuePair<string, float> item in floatVariables)
		{
			UnityEngine.PlayerPrefs.SetFloat(item.Key, item.Value);
		}
	}
}
