/*
 * Turns presses on this GUITexture into ButtonAction broadcasts that repeat every frame while
 * held, plus one ButtonActionRelease when the hold ends. A press must begin on the button; after
 * that, a touch still on it or a held left mouse button over it keeps broadcasting. With two
 * touches, either finger can start or keep the press. wasHighlighted carries the hold from frame
 * to frame.
 */
using UnityEngine;

//Basic GUI Texture
public class ControlPanelButtonEffect : MonoBehaviour {
	Transform _transform;
	public Rect thisButtonRect;

	GUITexture thisGUITexture;

	bool wasHighlighted = false;

	void Awake () {
		thisGUITexture = GetComponent<GUITexture>();
		thisButtonRect = thisGUITexture.GetScreenRect();
		_transform = transform;
	}

	void Start () {

	}

	void Update()
	{
		HandleInput();
	}

	void HandleInput()
	{
		if(Input.touchCount == 1)
		{
			Touch touch1 = Input.touches[0];
			
			if(touch1.phase == TouchPhase.Began && this.GetComponent<GUITexture>().HitTest(touch1.position))
			{
				wasHighlighted = true;
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
			else if(wasHighlighted && touch1.phase != TouchPhase.Ended && this.GetComponent<GUITexture>().HitTest(touch1.position))
			{
				wasHighlighted = true;
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if(Input.touchCount == 2)
		{
			Touch touch1 = Input.touches[0];
			Touch touch2 = Input.touches[1];

			if(touch1.phase == TouchPhase.Began && this.GetComponent<GUITexture>().HitTest(touch1.position))
			{
				wasHighlighted = true;
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
			else if(touch2.phase == TouchPhase.Began && this.GetComponent<GUITexture>().HitTest(touch2.position))
			{
				wasHighlighted = true;
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
			else if(wasHighlighted && touch1.phase != TouchPhase.Ended && this.GetComponent<GUITexture>().HitTest(touch1.position))
			{
				wasHighlighted = true;
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
			else if(wasHighlighted && touch2.phase != TouchPhase.Ended && this.GetComponent<GUITexture>().HitTest(touch2.position))
			{
				wasHighlighted = true;
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if((Input.GetMouseButtonDown(0) || (wasHighlighted && Input.GetMouseButton(0))) && this.GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			wasHighlighted = true;
			this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
		}
		else if(wasHighlighted)
		{
			wasHighlighted = false;
			this.gameObject.BroadcastMessage("ButtonActionRelease", SendMessageOptions.DontRequireReceiver);
		}
	}
}
