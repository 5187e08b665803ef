/*
 * Slides a panel along one axis to show or hide it. ToggleVisible drives it: it stores the state,
 * starts a slide and broadcasts ToggleVisiblex to this object and its children. Update moves the
 * panel by SlideSpeed per second along dir toward visible and the opposite way toward hidden,
 * snapping to VisibleY or HiddenY for Up and Down. Start inverts the inspector's isVisible.
 */
using UnityEngine;

public class TopPanelEnemyEffect : MonoBehaviour {
	
	public enum Direction {Left, Right, Up, Down};
	public Direction dir;
	
	public float SlideSpeed = 0.75f;
	public float VisibleY = 0.02f;
	public float HiddenY = -0.32f;
	
	private Transform cachedTransform;
	public bool isVisible;
	public bool isSliding;
	/// <summary>
	/// When true, the y bounds are read and written on localPosition instead of the world position.
	/// </summary>
	public bool useLocalPos;
	
	private Vector3 vec;
	
	// Use this for initialization
	void Start () {
		if (dir == Direction.Left) 
			vec = Vector3.left;
		else if (dir == Direction.Right) 
			vec = Vector3.right;
		else if (dir == Direction.Up) 
			vec = Vector3.up;
		else if (dir == Direction.Down) 
			vec = Vector3.down;
		
		cachedTransform = transform;
		// ToggleVisible always sees a change here, so a panel marked visible starts sliding hidden
		// and a hidden one slides in, with the broadcast firing either way.
		ToggleVisible(!isVisible);
	}
	
	// Update is called once per frame
	void Update () {
		if (isSliding) {
			if (isVisible) {
				if (dir == Direction.Left) 
					vec = Vector3.left;
				else if (dir == Direction.Right) 
					vec = Vector3.right;
				else if (dir == Direction.Up) 
					vec = Vector3.up;
				else if (dir == Direction.Down) 
					vec = Vector3.down;
			} else {
				if (dir == Direction.Left)
					vec = Vector3.right;
				else if (dir == Direction.Right) 
					vec = Vector3.left;
				else if (dir == Direction.Up) 
					vec = Vector3.down;
				else if (dir == Direction.Down) 
					vec = Vector3.up;
			}
			
			if (isVisible) 
				cachedTransform.Translate(vec * SlideSpeed * Time.deltaTime);
			else
				cachedTransform.Translate(vec * SlideSpeed * Time.deltaTime);
			
			if (dir == Direction.Down) {
				Vector3 currentYPos = cachedTransform.position;
				if (useLocalPos)
					currentYPos = cachedTransform.localPosition;
				
				// For Down, the panel stops when y is below VisibleY, or else when y is above
				// HiddenY, snapping to whichever bound matched.
				if (currentYPos.y < VisibleY) {
					if (useLocalPos)
						cachedTransform.localPosition = new Vector3(cachedTransform.localPosition.x, VisibleY, cachedTransform.localPosition.z);
					else 
						cachedTransform.position = new Vector3(cachedTransform.position.x, VisibleY, cachedTransform.position.z);
					isSliding = false;
				} else if (currentYPos.y > HiddenY) {
					if (useLocalPos)
						cachedTransform.localPosition = new Vector3(cachedTransform.localPosition.x, HiddenY, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(cachedTransform.position.x, HiddenY, cachedTransform.position.z);
					isSliding = false;
				}
			} else if (dir == Direction.Up) {
				Vector3 currentYPos = cachedTransform.position;
				if (useLocalPos)
					currentYPos = cachedTransform.localPosition;
				
				// For Up with the defaults, showing ends once y passes 0.02 and hiding ends once y
				// drops below -0.32.
				if (currentYPos.y > VisibleY) {
					if (useLocalPos)
						cachedTransform.localPosition = new Vector3(cachedTransform.localPosition.x, VisibleY, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(cachedTransform.position.x, VisibleY, cachedTransform.position.z);
					isSliding = false;
				} else {
					if (currentYPos.y < HiddenY) {
						if (useLocalPos)
							transform.localPosition = new Vector3(cachedTransform.localPosition.x, HiddenY, cachedTransform.localPosition.z);
						else
							transform.position = new Vector3(cachedTransform.position.x, HiddenY, cachedTransform.position.z);
						isSliding = false;
					}
				}
			}
		}
	}
	
	public void ToggleVisible(bool _toggle) {
		// A call with the current state is ignored, so it neither restarts the slide nor
		// re-broadcasts.
		if (_toggle != isVisible) {
			isVisible = _toggle;
			isSliding = true;
			gameObject.BroadcastMessage("ToggleVisiblex",isVisible, SendMessageOptions.DontRequireReceiver);
		}
	}
}
