/*
 * Grows the object's scale by shrinkSpeed per second from its current size, starting at Start,
 * until the x scale passes targetScale, then sets it to exactly one.
 */
using UnityEngine;

public class WindowOpenEffect : MonoBehaviour {
	
	private bool expanding;
	public bool shrinking;
	
	private float startScale = 0.1f;
	public float targetScale = 1f;
	public float shrinkSpeed = 2f;
	
	// Use this for initialization
	void Start () {
		expanding = true;
	}
	
	private void ButtonAction() {
	}
	
	// Update is called once per frame
	void Update () {
		if (expanding) {
			transform.localScale += Vector3.one * Time.deltaTime * shrinkSpeed;
			if (transform.localScale.x > targetScale) {
				transform.localScale = Vector3.one;
				expanding = false;
			}
		}
	}
}
