/*
 * Sets a GUIText's font size to the smaller screen side divided by Ratio, recomputing it when the
 * screen size changes and applying it on every OnGUI; 1280 by 720 with Ratio 20 gives 36.
 */
using UnityEngine;

public class ScaleText : MonoBehaviour {
	
	public float _oldWidth;
	public float _oldHeight;
	public float _fontSize = 15;
	public float Ratio = 20;
	
	void Awake(){
		if(_oldWidth != Screen.width || _oldHeight != Screen.height) {
		   _oldWidth = Screen.width;
		   _oldHeight = Screen.height;
		   _fontSize = (Mathf.Min(Screen.width, Screen.height)/Ratio);
		   GetComponent<GUIText>().fontSize = (int)_fontSize;
		}
	}
	
	void Update(){
		if(_oldWidth != Screen.width || _oldHeight != Screen.height) {
		   _oldWidth = Screen.width;
		   _oldHeight = Screen.height;
		   _fontSize = (Mathf.Min(Screen.width, Screen.height)/Ratio);
		}
	}
	
	void OnGUI() {
		GetComponent<GUIText>().fontSize = (int)_fontSize;
	}
}
