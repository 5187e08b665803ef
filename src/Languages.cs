using UnityEngine;

public class Languages : MonoBehaviour {
	public static Languages instance;

	void Awake () {
		instance = this;
	}

	/// <summary>
	/// The game's text is written in English, and no other language is chosen, so a key is its
	/// own English text.
	/// </summary>
	public string Translate (string _key) {
		return _key;
	}
}
