/*
 * Scales a window open and shut. Start calls SlideOpen, and Update then grows the scale by
 * shrinkSpeed per second until x exceeds targetScale and sets it to one. After SlideClose, Update
 * shrinks the scale until x drops below 0.5 and then destroys the object.
 */
using UnityEngine;

public class WindowSlider : MonoBehaviour {
	
	public float 		SlideSpeed = 0.75f;
	
	private Transform	cachedTransform;
	private bool 		isClosing;
	private bool 		isSliding;
	
	private float startScale = 0.5f;
	public float targetScale = 1f;
	public float shrinkSpeed = 2f;
	
	// Use this for initialization
	void Start () {
		cachedTransform = transform;
		SlideOpen();
	}
	
	// Update is called once per frame
	void Update () {
		if (isSliding) {
			if (isClosing) {
				transform.localScale -= Vector3.one * Time.deltaTime * shrinkSpeed;
				// From scale 1 at 2 per second, closing takes about 0.25 seconds.
				if (transform.localScale.x < startScale) {
					transform.localScale = Vector3.one;
					isSliding = false;	
					isClosing = false;
					Destroy(this.gameObject);
				}
			} else {
				transform.localScale += Vector3.one * Time.deltaTime * shrinkSpeed;
				if (transform.localScale.x > targetScale) {
					transform.localScale = Vector3.one;
					isSliding = false;
				}
			}
		}
	}
	
	public void SlideOpen() {
		isSliding = true;
		isClosing = false;
	}
	
	public void SlideClose() {
		isClosing = true;
		isSliding = true;
	}
}
