/*
 * Drives a horizontal knob for the stored AimSensitivity value. Awake loads the value, and while
 * the knob is idle LateUpdate places it from that value. A mouse press on the knob's GUITexture
 * starts a drag that LateUpdate follows, clamped to MinDragX..MaxDragX. On each dragged frame,
 * Moved turns the knob's x back into a value and stores it. In levels above index 1, Moved also
 * passes the value to the main camera's OrbitCamera.
 */
using UnityEngine;

public class SliderKnob : MonoBehaviour {
	
	public float MinDragX;
	public float MaxDragX;
	
	private bool isDragging;
	private float lastXPos;
	
	private float currValue;
	
	void Awake() {
		currValue = GameMemory.GetFloat(string.Empty,"AimSensitivity");
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
			lastXPos = Input.mousePosition.x;
			isDragging = true;
		}

		if (Input.GetMouseButtonUp(0)) {
			isDragging = false;
		}
	}
	
	void LateUpdate() {
		Transform myTrans = transform;
		
		if (isDragging) {
			Vector3 newMousePos = new Vector3(Input.mousePosition.x,transform.position.y,11.218f);
			
			float difference = 0;
			float dir = 0;
			
			if (newMousePos.x > lastXPos) {
				difference = (newMousePos.x-lastXPos);
				dir = 1;
			} else if (newMousePos.x < lastXPos) {
				difference = (lastXPos-newMousePos.x);
				dir = -1;
			}
			
			float dirValue = 0;
			
			if (dir == -1) {
				dirValue = -difference;
			} else if (dir == 1) {
				dirValue = difference;
			}
			
			// The step is the pixel delta divided by screen width, so the knob keeps up with the
			// cursor. +10 px on a 1000 px screen give 10 / 1000 = 0.01.
			dirValue = dirValue/Screen.width;
			
			myTrans.Translate(new Vector3(dirValue,0,0));
			lastXPos = Input.mousePosition.x;
			
			float newXPos = myTrans.position.x;
			if (newXPos < MinDragX)
				newXPos = MinDragX;
			else if (newXPos > MaxDragX)
				newXPos = MaxDragX;
			
			myTrans.position = new Vector3(newXPos,myTrans.position.y,myTrans.position.z);
			
			Moved();
		} else {
			// Idle placement is x = 0.25 + v * 0.5, so v 0 sits at 0.25 and v 1 at 0.75.
			float newXPos = 0.25f+((currValue * 0.5f));
			myTrans.position = new Vector3(newXPos,myTrans.position.y,myTrans.position.z);
		}
	}
	
	void Moved() {
		float currXPos = transform.position.x;
		// Inverse of the idle placement: x 0.5 gives (0.5 - 0.25) * 2 = 0.5.
		float newValue = ((currXPos - 0.25f)* 2);
		currValue = newValue;
		GameMemory.Set(string.Empty,"AimSensitivity",newValue);
		
		if (Application.loadedLevel > 1) { 
			Camera.main.GetComponent<OrbitCamera>().SetSensitivity(newValue);
		}
		
	}
}
