/*
 * Other scripts call ToggleVisible, which flips isVisible, starts a slide and broadcasts
 * ToggleVisiblex with the new state to this object and its children. Update then moves the panel
 * SlideSpeed units per second until a bound check clamps it and clears isSliding. dir is the way
 * the panel moves to show; it moves the opposite way to hide. useLocalPos selects whether the
 * bounds are world or local coordinates.
 */
using UnityEngine;

/// <summary>
/// Slides a panel in or out by translating it each frame until its x (y for Up and Down) passes
/// VisibleX or HiddenX.
/// </summary>
public class SidePanelEffect : MonoBehaviour {
	Transform cachedTransform;

	public bool isVisible = false;

	/// <summary>
	/// Update moves the panel only while this is true.
	/// </summary>
	public bool isSliding = false;

	/// <summary>
	/// Unit move direction, set in Start and recomputed on each sliding frame.
	/// </summary>
	Vector3 vec = new Vector3();

	public enum Direction{
		Left,
		Right,
		Up,
		Down
	};

	public Direction dir = Direction.Left;

	public float SlideSpeed = 0.75f;

	public bool useLocalPos = false;

	public float VisibleX = 0.02f;
	public float HiddenX = -0.32f;

	// Use this for initialization
	void Start () {
		if(dir == Direction.Left)
		{
			vec = Vector3.left;
		}
		else if(dir == Direction.Right)
		{
			vec = Vector3.right;
		}
		else if(dir == Direction.Up)
		{
			vec = Vector3.up;
		}
		else if(dir == Direction.Down)
		{
			vec = Vector3.down;
		}

		cachedTransform = transform;
		// isVisible is forced false so that ToggleVisible sees a change: a panel set visible in
		// the inspector starts sliding toward VisibleX, while a hidden one stays where it was
		// placed.
		bool tempShow = isVisible;
		isVisible = false;
		ToggleVisible(tempShow);
	}
	
	// Update is called once per frame
	void Update () {
		if(isSliding)
		{
			// Recomputed every frame, so a toggle in the middle of a slide reverses it at once.
			if(isVisible)
			{
				if(dir == Direction.Left)
				{
					vec = Vector3.left;
				}
				else if(dir == Direction.Right)
				{
					vec = Vector3.right;
				}
				else if(dir == Direction.Up)
				{
					vec = Vector3.up;
				}
				else if(dir == Direction.Down)
				{
					vec = Vector3.down;
				}
			} else {

				if(dir == Direction.Left)
				{
					vec = Vector3.right;
				}
				else if(dir == Direction.Right)
				{
					vec = Vector3.left;
				}
				else if(dir == Direction.Up)
				{
					vec = Vector3.down;
				}
				else if(dir == Direction.Down)
				{
					vec = Vector3.up;
				}
			}
			
			// Translate moves along the object's own axes, so a rotated panel slides along its
			// rotated x or y.
			if(isVisible)
			{
				cachedTransform.Translate(vec * SlideSpeed * Time.deltaTime);
			} 
			else
			{
				cachedTransform.Translate(vec * SlideSpeed * Time.deltaTime);
			}

			if(dir == Direction.Left)
			{
				// The bound tests ignore isVisible: for Left, an x below VisibleX snaps to
				// VisibleX and an x above HiddenX snaps to HiddenX, and either one ends the slide.
				Vector3 pos = cachedTransform.position;

				if(useLocalPos)
					pos = cachedTransform.localPosition;

				if(pos.x < VisibleX)
				{
					if(useLocalPos)
						cachedTransform.localPosition = new Vector3(VisibleX, cachedTransform.localPosition.y, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(VisibleX, cachedTransform.position.y, cachedTransform.position.z);

					isSliding = false;
				}
				else if(pos.x > HiddenX)
				{
					if(useLocalPos)
						cachedTransform.localPosition = new Vector3(HiddenX, cachedTransform.localPosition.y, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(HiddenX, cachedTransform.position.y, cachedTransform.position.z);

					isSliding = false;
				}
			}
			else if(dir == Direction.Right)
			{
				// Right mirrors Left: x above VisibleX snaps to VisibleX, and x below HiddenX snaps
				// to HiddenX.
				Vector3 pos = cachedTransform.position;

				if(useLocalPos)
					pos = cachedTransform.localPosition;

				// For example, an unrotated panel with HiddenX -0.3, VisibleX 0.5 and SlideSpeed
				// 0.75 at 60 fps gains 0.0125 per frame, so showing takes about 64 frames before x
				// passes 0.5 and snaps.
				if(pos.x > VisibleX)
				{
					if(useLocalPos)
						cachedTransform.localPosition = new Vector3(VisibleX, cachedTransform.localPosition.y, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(VisibleX, cachedTransform.position.y, cachedTransform.position.z);

					isSliding = false;
				}
				else if(pos.x < HiddenX)
				{
					if(useLocalPos)
						cachedTransform.localPosition = new Vector3(HiddenX, cachedTransform.localPosition.y, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(HiddenX, cachedTransform.position.y, cachedTransform.position.z);

					isSliding = false;
				}
			}
			else
			{
				// Up and Down test y against the same bounds, Up as Right and Down as Left.
				Vector3 pos = cachedTransform.position;

				if(useLocalPos)
					pos = cachedTransform.localPosition;

				// sign flips the tests for Down: with VisibleX 0.1 and y at 0.08, -0.08 > -0.1, so
				// Down snaps to 0.1 once y drops below it.
				float sign = dir == Direction.Up ? 1 : -1;

				if(pos.y * sign > VisibleX * sign)
				{
					if(useLocalPos)
						cachedTransform.localPosition = new Vector3(cachedTransform.localPosition.x, VisibleX, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(cachedTransform.position.x, VisibleX, cachedTransform.position.z);

					isSliding = false;
				}
				else if(pos.y * sign < HiddenX * sign)
				{
					if(useLocalPos)
						cachedTransform.localPosition = new Vector3(cachedTransform.localPosition.x, HiddenX, cachedTransform.localPosition.z);
					else
						cachedTransform.position = new Vector3(cachedTransform.position.x, HiddenX, cachedTransform.position.z);

					isSliding = false;
				}
			}
		}
	}

	public void ToggleVisible(bool _toggle)
	{
		// A call with the current state does nothing, so repeats neither restart the slide nor
		// broadcast again.
		if(_toggle != isVisible)
		{
			isVisible = _toggle;
			isSliding = true;
			
			this.gameObject.BroadcastMessage("ToggleVisiblex", isVisible, SendMessageOptions.DontRequireReceiver);
		}
	}
}
