/*
 * Drives a settings slider knob whose setting is picked by the text after the first underscore in
 * the object's name. Start finds the _SettingsManager object and, in levels above index 1, the
 * main camera's OrbitCamera, then schedules a load one second later. Update runs that load once
 * and places the knob from the stored value. It also starts a drag on a mouse press over the
 * GUITexture and, on release, turns the knob's x back into a value for the settings manager.
 * LateUpdate moves the knob while dragging.
 */
using UnityEngine;

public class SliderKnobDraw : MonoBehaviour {
	
	public float MinDragX;
	public float MaxDragX;
	
	private bool isDragging;
	private float lastXPos;
	
	private float currValue;
	private string splitName;
	
	private float timeToLoad;
	
	private Transform _trans;
	private SettingsManager settingsManager;
	private OrbitCamera orbitCamera;
	
	void Start () {
		settingsManager = GameObject.Find("_SettingsManager").GetComponent<SettingsManager>();
		
		if (Application.loadedLevel > 1) { 
			orbitCamera = Camera.main.GetComponent<OrbitCamera>();
		}
		
		// Loading waits one second; Update sets timeToLoad to -1 as the marker that the load
		// already ran.
		timeToLoad = Time.time + 1;
		
		_trans = transform;
	}
	
	// Update is called once per frame
	void Update () {
		if (Time.time > timeToLoad && timeToLoad != -1
		    ) {
			timeToLoad = -1;
			
			// Takes the text after the first underscore, so Knob_SFXVolume gives SFXVolume; a name
			// with no underscore throws IndexOutOfRangeException here.
			splitName = transform.name.Split(new char[] {'_'})[1];
			
			// An unmatched name leaves currValue as it was (0 at first), so the knob sits at x
			// 0.34.
			if (splitName == "DrawDistance") {
				currValue = GameMemory.GetFloat(string.Empty,"DrawDistance");
			} else if (splitName == "CameraSensitivity") {
				currValue = GameMemory.GetFloat(string.Empty,"AimSensitivity");
			} else if (splitName == "AmbienceVolume") {
				currValue = GameMemory.GetFloat(string.Empty,"AmbienceVolume");
			}
			else if (splitName == "SecondaryAmbienceVolume") {
				currValue = GameMemory.GetFloat(string.Empty,"SecondaryAmbienceVolume");
			} else if (splitName == "SFXVolume") {
				currValue = GameMemory.GetFloat(string.Empty,"SFXVolume");
			}
			
			// Maps the value to x = 0.34 + v * 0.37. The release maps back with (x - 0.34) / 0.37,
			// so v = 1 gives x 0.71 and then 1.
			float newXPos = 0.34f+((currValue*0.37f));
			_trans.position = new Vector3(newXPos,_trans.position.y,_trans.position.z);
		}
		
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
			lastXPos = Input.mousePosition.x;
			isDragging = true;
		}
		
		// The setting is applied only on release, and only when this knob started the drag.
		if (Input.GetMouseButtonUp(0) && isDragging) {
			isDragging = false;
			
			float currXPos = transform.position.x;
			
			// Inverse of the load mapping: x 0.525 gives (0.525 - 0.34) / 0.37 = 0.5.
			float newValue = ((currXPos - 0.34f)/ 0.37f);
			currValue = newValue;
			
			// Before the one-second load runs, splitName is null and no branch matches, so a
			// release then applies no setting.
			if (splitName == "DrawDistance") {
				if (Application.loadedLevel > 1) { 
					// For example, a value of 0.5 gives a draw distance of 0.5 * 2000 + 50 = 1050.
					// orbitCamera is found only in level indices above 1.
					orbitCamera.SetDrawDistance(newValue * 2000 + 50);
				}
				if (settingsManager != null)
					settingsManager.SetDrawDistance(newValue,true);
			} else if (splitName == "CameraSensitivity") {
				if (settingsManager != null)	settingsManager.SetMouseSensitivity(currValue,true);
			} else if (splitName == "AmbienceVolume") {
				if (settingsManager != null) settingsManager.SetAmbienceVolume(currValue,true);
			}
			else if (splitName == "SecondaryAmbienceVolume") {
				if (settingsManager != null) settingsManager.SetSecondaryAmbienceVolume(currValue,true);
			} else if (splitName == "SFXVolume") {
				if (settingsManager != null) 	settingsManager.SetSFXVolume(currValue,true);
			}
		}
	}
	
	void LateUpdate() {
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
			
			// The step is the pixel delta divided by screen width, then clamped to
			// MinDragX..MaxDragX.
			dirValue = dirValue/Screen.width;
			
			_trans.Translate(new Vector3(dirValue,0,0));
			lastXPos = Input.mousePosition.x;
			
			float newXPos = _trans.position.x;
			if (newXPos < MinDragX)
				newXPos = MinDragX;
			else if (newXPos > MaxDragX)
				newXPos = MaxDragX;
			
			_trans.position = new Vector3(newXPos,_trans.position.y,_trans.position.z);
		}
	}
}
