using UnityEngine;

public class Crosshair : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		int windowWidth = Screen.width/2;
		int windowHeight = Screen.height/2;
		
		// Reapplied every frame so the crosshair stays 25 by 25 pixels.
		GetComponent<GUITexture>().pixelInset = new Rect( 0.5f, 0.5f, 25, 25);
	}
}
