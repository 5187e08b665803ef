/*
 * Slides a menu object horizontally between x 0 and x 1. SlideOpen and SlideClose set the
 * direction and show or hide the GUITexture on the object named Logo. Update then moves the object
 * one unit per second until it passes the bound.
 */
using UnityEngine;

public class MainMenuSlider : MonoBehaviour {
	
	public Vector3		visiblePos;
	public Vector3		hiddenPos;
	public float 		SlideSpeed = 0.75f;
	
	private Transform	cachedTransform;
	private bool 		isSliding;
	private bool 		slidingToHidden;
	
	public GameObject FreeMenuObject;
	public GameObject PaidMenuObject;
	
	private GUITexture logoTexture;
	
	// Use this for initialization
	void Awake () {
		logoTexture = GameObject.Find("Logo").GetComponent<GUITexture>();
	}
	
	void Start () {
		cachedTransform = transform;
	}
	
	// Update is called once per frame
	void Update () {
		if (isSliding) {
			if (slidingToHidden) {
				cachedTransform.Translate(Vector3.right*Time.deltaTime*1f);
			if (cachedTransform.position.x > 1f) {
					// Overshoot is snapped to exactly (1,0,0), which also resets y and z to zero.
					cachedTransform.position = new Vector3(1f,0,0);
					isSliding = false;
				}
				
			} else {
				cachedTransform.Translate(Vector3.left*Time.deltaTime*1f);
				if (cachedTransform.position.x < 0f) {
					cachedTransform.position = new Vector3(0,0,0);
					isSliding = false;
				}
			}
		}
	}
	
	public void SlideOpen() {
		logoTexture.enabled = true;
		isSliding = true;
		slidingToHidden = false;
	}
	
	public void SlideClose() {
		logoTexture.enabled = false;
		isSliding = true;
		slidingToHidden = true;
	}
}
