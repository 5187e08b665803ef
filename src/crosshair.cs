using UnityEngine;

public class Crosshair : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		int centerX = Screen.width/2;
		int centerY = Screen.height/2;
		
		// Reapplied every frame so the crosshair stays 25 by 25 pixels, centred on the screen.
		GetComponent<GUITexture>().pixelInset = new Rect( centerX - 12.5f, centerY - 12.5f, 25, 25);
	}
}
