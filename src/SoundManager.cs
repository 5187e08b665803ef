/*
 * A scene-wide sound hub reached through the static Instance, which each Awake sets, so the last
 * one to wake wins. It drives five AudioSource objects: SoundEffect for one-shot sounds scaled by
 * the stored SFXVolume, and four ambience layers that can each be given a clip and faded. A fade
 * call only records a direction and a duration; Update moves that layer's volume linearly toward 1
 * or 0 and stops there.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public static SoundManager Instance;

	/// <summary>
	/// Each of these must carry an AudioSource, which is fetched on every use.
	/// </summary>
	public GameObject MainAmbience;
	public GameObject SecondaryAmbience;
	public GameObject ThirdAmbience;
	public GameObject ConstantSound;
	public GameObject SoundEffect;

	/// <summary>
	/// For each layer, fadingInOut is 1 while rising, -1 while falling and 0 when idle; the
	/// matching Time is the seconds for a full change from 0 to 1.
	/// </summary>
	float fadingInOutMain = 0;
	float fadingMainTime;
	float fadingInOutSecondary = 0;
	float fadingSecondaryTime;
	float fadingInOutThird = 0;
	float fadingThirdTime;
	float fadingInOutConstant = 0;
	float fadingConstantTime;

	// Use this for initialization
	void Awake () {
		Instance = this;
	}

	/// <summary>
	/// All sounds share the one SoundEffect source, so a new sound cuts off one still playing. For
	/// example, _volume 0.8 with SFXVolume 0.5 plays at 0.4.
	/// </summary>
	public void PlaySound(AudioClip _sound, float _volume)
	{
		SoundEffect.GetComponent<AudioSource>().clip = _sound;
		SoundEffect.GetComponent<AudioSource>().volume = _volume * GameMemory.GetFloat(string.Empty, "SFXVolume");
		SoundEffect.GetComponent<AudioSource>().Play();
	}

	// Main ambience nessecary functions
	public void SetMainAmbience(AudioClip _sound, float _volume)
	{
		MainAmbience.GetComponent<AudioSource>().clip = _sound;
		MainAmbience.GetComponent<AudioSource>().volume = _volume;
		MainAmbience.GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// The fade runs at 1/_timeAmount per second from the current volume: with 4 s, a layer at 0.25
	/// fading in reaches 1 after 3 s.
	/// </summary>
	public void FadeInOutMainAmbience(bool _inOut, float _timeAmount)
	{
		if(_inOut == true)
		{
			fadingInOutMain = 1;
		}
		else
		{
			fadingInOutMain = -1;
		}

		fadingMainTime = _timeAmount;
	}
	
	// Secondary ambience nessecary functions
	public void SetSecondaryAmbience(AudioClip _sound, float _volume)
	{
		SecondaryAmbience.GetComponent<AudioSource>().clip = _sound;
		SecondaryAmbience.GetComponent<AudioSource>().volume = _volume;
		SecondaryAmbience.GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// A new call replaces the direction and time of a fade already running on this layer.
	/// </summary>
	public void FadeInOutSecondaryAmbience(bool _inOut, float _timeAmount)
	{
		if(_inOut == true)
		{
			fadingInOutSecondary = 1;
		}
		else
		{
			fadingInOutSecondary = -1;
		}
		
		fadingSecondaryTime = _timeAmount;
	}

	// Third ambience nessecary functions
	public void SetThirdAmbience(AudioClip _sound, float _volume)
	{
		ThirdAmbience.GetComponent<AudioSource>().clip = _sound;
		ThirdAmbience.GetComponent<AudioSource>().volume = _volume;
		ThirdAmbience.GetComponent<AudioSource>().Play();
	}
	
	public void FadeInOutThirdAmbience(bool _inOut, float _timeAmount)
	{
		if(_inOut == true)
		{
			fadingInOutThird = 1;
		}
		else
		{
			fadingInOutThird = -1;
		}
		
		fadingThirdTime = _timeAmount;
	}

	// Constant ambience nessecary functions
	public void SetConstantSound(AudioClip _sound, float _volume)
	{
		ConstantSound.GetComponent<AudioSource>().clip = _sound;
		ConstantSound.GetComponent<AudioSource>().volume = _volume;
		ConstantSound.GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Fades ConstantSound, the same source SetConstantSound sets.
	/// </summary>
	public void FadeInOutConstantAmbience(bool _inOut, float _timeAmount)
	{
		if(_inOut == true)
		{
			fadingInOutConstant = 1;
		}
		else
		{
			fadingInOutConstant = -1;
		}
		
		fadingConstantTime = _timeAmount;
	}

	// Update is called once per frame
	void Update () {
		// The four blocks below have the same shape. Once the volume reaches 0 or 1, it is
		// pinned to that bound and the layer goes idle.
		if(fadingInOutMain != 0)
		{
			if(fadingInOutMain == 1)
			{
				MainAmbience.GetComponent<AudioSource>().volume += Time.deltaTime / fadingMainTime;
			}
			else if(fadingInOutMain == -1)
			{
				MainAmbience.GetComponent<AudioSource>().volume -= Time.deltaTime / fadingMainTime;
			}
			// Checked on every fading frame, so fading out a layer already at 0 ends on the first
			// frame.
			if(MainAmbience.GetComponent<AudioSource>().volume >= 1)
			{
				fadingInOutMain = 0;
				MainAmbience.GetComponent<AudioSource>().volume = 1;
			}
			else if(MainAmbience.GetComponent<AudioSource>().volume <= 0)
			{
				fadingInOutMain = 0;
				MainAmbience.GetComponent<AudioSource>().volume = 0;
			}
		}

		// Seconds ambience update
		if(fadingInOutSecondary != 0)
		{
			if(fadingInOutSecondary == 1)
			{
				SecondaryAmbience.GetComponent<AudioSource>().volume += Time.deltaTime / fadingSecondaryTime;
			}
			else if(fadingInOutSecondary == -1)
			{
				SecondaryAmbience.GetComponent<AudioSource>().volume -= Time.deltaTime / fadingSecondaryTime;
			}
			if(SecondaryAmbience.GetComponent<AudioSource>().volume >= 1)
			{
				fadingInOutSecondary = 0;
				SecondaryAmbience.GetComponent<AudioSource>().volume = 1;
			}
			else if(SecondaryAmbience.GetComponent<AudioSource>().volume <= 0)
			{
				fadingInOutSecondary = 0;
				SecondaryAmbience.GetComponent<AudioSource>().volume = 0;
			}
		}

		// Third ambience update
		if(fadingInOutThird != 0)
		{
			if(fadingInOutThird == 1)
			{
				ThirdAmbience.GetComponent<AudioSource>().volume += Time.deltaTime / fadingThirdTime;
			}
			else if(fadingInOutThird == -1)
			{
				ThirdAmbience.GetComponent<AudioSource>().volume -= Time.deltaTime / fadingThirdTime;
			}
			if(ThirdAmbience.GetComponent<AudioSource>().volume >= 1)
			{
				fadingInOutThird = 0;
				ThirdAmbience.GetComponent<AudioSource>().volume = 1;
			}
			else if(ThirdAmbience.GetComponent<AudioSource>().volume <= 0)
			{
				fadingInOutThird = 0;
				ThirdAmbience.GetComponent<AudioSource>().volume = 0;
			}
		}

		// Constant ambience update
		if(fadingInOutConstant != 0)
		{
			if(fadingInOutConstant == 1)
			{
				ConstantSound.GetComponent<AudioSource>().volume += Time.deltaTime / fadingConstantTime;
			}
			else if(fadingInOutConstant == -1)
			{
				ConstantSound.GetComponent<AudioSource>().volume -= Time.deltaTime / fadingConstantTime;
			}
			if(ConstantSound.GetComponent<AudioSource>().volume >= 1)
			{
				fadingInOutConstant = 0;
				ConstantSound.GetComponent<AudioSource>().volume = 1;
			}
			else if(ConstantSound.GetComponent<AudioSource>().volume <= 0)
			{
				fadingInOutConstant = 0;
				ConstantSound.GetComponent<AudioSource>().volume = 0;
			}
		}
	}
}
