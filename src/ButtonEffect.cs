/*
 * Turns a tap or left click on this GUITexture into a delayed ButtonAction: the press swaps in
 * hoverTexture and starts a timer, and once highlightDuration has passed the normal texture
 * returns and ButtonAction is broadcast to this object and its children.
 */
using UnityEngine;

//Basic GUI Texture
public class ButtonEffect : MonoBehaviour {
	public float xSize;
	public float ySize;

	public float xHoverSize;
	public float yHoverSize;

	public Texture2D texture;
	public Texture2D hoverTexture;
	
	private float hoverTime;

	private float highlightDuration = 0.25f;

	void Update()
	{
		HandleHovering();
		HandleInput();
	}

	void HandleInput()
	{
		if(Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Began && this.GetComponent<GUITexture>().HitTest(touch.position))
			{
				StartHover();
			}
		}
		else if(Input.GetMouseButtonDown(0) && this.GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			StartHover();
		}
	}

	void StartHover()
	{
		// A hoverTime of 0 means idle; a second press within the 0.25 s wait restarts it.
		hoverTime = Time.time + highlightDuration;
		
		if(hoverTexture != null)
			this.GetComponent<GUITexture>().texture = hoverTexture;
	}

	void HandleHovering()
	{
		if(hoverTime != 0 && hoverTime < Time.time)
		{
			if(texture != null)
				this.GetComponent<GUITexture>().texture = texture;
			
			hoverTime = 0;
			
			this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
		}
	}
}
