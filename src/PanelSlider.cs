/*
 * Slides a panel horizontally or vertically between a start coordinate and an open coordinate,
 * both taken from the public tuning fields. SlideOpen caches the transform, stores the direction
 * and side, jumps the panel to its start coordinate and starts the slide. Update then moves the
 * panel each frame until it passes the open coordinate and snaps to it. SlideClose sends it back
 * to the start coordinate, where it stops and is destroyed unless it is named LeftSidePanel or
 * RightSidePanel. SlideOpen must run before SlideClose, since only SlideOpen sets cachedTransform.
 */
using UnityEngine;

public class PanelSlider : MonoBehaviour {
	
	public float SlideSpeed = 0.75f;
	
	/// <summary>
	/// Left horizontal slide: x goes from StartLeftXHoriz up to EndLeftXHoriz while y is held at
	/// StartEndLeftYHoriz.
	/// </summary>
	public float StartLeftXHoriz = -0.3049117f;
	public float EndLeftXHoriz = 0.2444372f;
	public float StartEndLeftYHoriz = 0.4216469f;
	
	/// <summary>
	/// Vertical slide: y goes from StartYVert up to EndYVert at a fixed x; Update checks these
	/// bounds for both sides.
	/// </summary>
	public float StartYVert = -0.5058507f;
	public float EndYVert = 0.4216469f;
	public float StartEndLeftXVert = 0.2444372f;
	
	/// <summary>
	/// Right horizontal slide: x goes down from StartRightXHoriz to EndRightXHoriz, so the right
	/// panel opens by moving left.
	/// </summary>
	public float StartRightXHoriz = 1.344794f;
	public float EndRightXHoriz = 0.7536546f;
	public float StartEndRightYHoriz = 0.4216469f;
	
	public float StartRightYVert = -0.5058507f;
	public float EndRightYVert = 0.4216469f;
	public float StartEndRightXVert = 0.7536546f;
	
	public enum HorizVertical {None, Vertical, Horizontal};
	public HorizVertical panelSlideDirection;
	
	public enum PanelSide {None, Left, Right};
	public PanelSide panelSide;
	
	private float StartSlidingX;
	private float StartSlidingY;
	private float EndSlidingX;
	private float EndSlidingY;
	
	private Transform	cachedTransform;
	private bool 		isClosing;
	private bool 		isSliding;
	

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Horizontal steps are SlideSpeed * deltaTime and vertical steps are twice that. At
		// SlideSpeed 0.75 and 60 fps a horizontal step is 0.0125, so a left panel covers its 0.549
		// gap in about 44 frames.
		if (isSliding) {
			if (panelSlideDirection == HorizVertical.Horizontal) {
				if (isClosing) {
					if (panelSide == PanelSide.Left) {
						// The bound is tested before moving, so the panel crosses it on one frame
						// and is snapped back onto it on the next.
						if (cachedTransform.position.x < StartLeftXHoriz) {
							cachedTransform.position = new Vector3(StartLeftXHoriz, cachedTransform.position.y, cachedTransform.position.z);	
							isSliding = false;
							// Only panels with other names are destroyed; LeftSidePanel and
							// RightSidePanel stay in place when closed and can be opened again.
							if (transform.name != "LeftSidePanel" && transform.name != "RightSidePanel")
								Destroy(this.gameObject);
						} else {
							cachedTransform.Translate(Vector3.left*SlideSpeed*Time.deltaTime);
						}
					} else if (panelSide == PanelSide.Right) {
						if (cachedTransform.position.x > StartRightXHoriz) {
							cachedTransform.position = new Vector3(StartRightXHoriz, cachedTransform.position.y, cachedTransform.position.z);	
							isSliding = false;
							if (transform.name != "LeftSidePanel" && transform.name != "RightSidePanel")
								Destroy(this.gameObject);
						} else {
							cachedTransform.Translate(Vector3.right*SlideSpeed*Time.deltaTime);
						}
					}
				} else {
					if (panelSide == PanelSide.Left) {
						if (cachedTransform.position.x > EndLeftXHoriz) {
							cachedTransform.position = new Vector3(EndLeftXHoriz, cachedTransform.position.y, cachedTransform.position.z);	
							isSliding = false;
						} else {
							cachedTransform.Translate(Vector3.right*SlideSpeed*Time.deltaTime);
						}
					} else if (panelSide == PanelSide.Right) {
						if (cachedTransform.position.x < EndRightXHoriz) {
							cachedTransform.position = new Vector3(EndRightXHoriz, cachedTransform.position.y, cachedTransform.position.z);	
							isSliding = false;
						} else {
							cachedTransform.Translate(Vector3.left*SlideSpeed*Time.deltaTime);
						}
					}
				}
			} else if (panelSlideDirection == HorizVertical.Vertical) {
				if (isClosing) {
					if (panelSide == PanelSide.Left) {
						if (cachedTransform.position.y < StartYVert) {
							cachedTransform.position = new Vector3(cachedTransform.position.x, StartYVert, cachedTransform.position.z);
							isSliding = false;
							if (transform.name != "LeftSidePanel" && transform.name != "RightSidePanel")
								Destroy(this.gameObject);
						} else {
							cachedTransform.Translate(Vector3.down*(SlideSpeed*2f)*Time.deltaTime);
						}
					} else if (panelSide == PanelSide.Right) {
						if (cachedTransform.position.y  < StartYVert) {
							cachedTransform.position = new Vector3(cachedTransform.position.x, StartYVert, cachedTransform.position.z);
							isSliding = false;
							if (transform.name != "LeftSidePanel" && transform.name != "RightSidePanel")
								Destroy(this.gameObject);
						} else {
							cachedTransform.Translate(Vector3.down*(SlideSpeed*2f)*Time.deltaTime);
						}
					}
				} else {
					if (panelSide == PanelSide.Left) {
						if (cachedTransform.position.y > EndYVert) {
							cachedTransform.position = new Vector3(cachedTransform.position.x, EndYVert, cachedTransform.position.z);
							isSliding = false;
						} else {
							cachedTransform.Translate(Vector3.up*(SlideSpeed*2f)*Time.deltaTime);
						}
					} else if (panelSide == PanelSide.Right) {
						if (cachedTransform.position.y > EndYVert) {
							cachedTransform.position = new Vector3(cachedTransform.position.x, EndYVert, cachedTransform.position.z);
							isSliding = false;
						} else {
							cachedTransform.Translate(Vector3.up*(SlideSpeed*2f)*Time.deltaTime);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Calling this again restarts the slide from the start coordinate, whatever the panel's
	/// current position; z is kept.
	/// </summary>
	public void SlideOpen(HorizVertical _horizVertical, PanelSide _panelSide) {
		cachedTransform = transform;
		isSliding = true;
		isClosing = false;
		
		panelSlideDirection = _horizVertical;
		panelSide = _panelSide;
		
		if (panelSlideDirection == HorizVertical.Horizontal) {
			if (_panelSide == PanelSide.Left) {
		
				StartSlidingX = StartLeftXHoriz;
				EndSlidingX = EndLeftXHoriz;
				StartSlidingY = StartEndLeftYHoriz;
				EndSlidingY = StartEndLeftYHoriz;
			} else if (_panelSide == PanelSide.Right) {
				StartSlidingX = StartRightXHoriz;
				EndSlidingX = EndRightXHoriz;
				StartSlidingY = StartEndRightYHoriz;
				EndSlidingY = StartEndRightYHoriz;
			}
		} else if (panelSlideDirection == HorizVertical.Vertical) {
			if (_panelSide == PanelSide.Left) {
				StartSlidingX = StartEndLeftXVert;
				EndSlidingX = StartEndLeftXVert;
				StartSlidingY = StartYVert;
				EndSlidingY = EndYVert;
			} else if(_panelSide == PanelSide.Right) {
				StartSlidingX = StartEndRightXVert;
				EndSlidingX = StartEndRightXVert;
				StartSlidingY = StartYVert;
				EndSlidingY = EndYVert;
			}
		}	
		
		// If either argument is None, the start fields keep their earlier values (zero on first
		// use), and the panel jumps there.
		cachedTransform.position = new Vector3(StartSlidingX,StartSlidingY,cachedTransform.position.z);
	}
	
	/// <summary>
	/// Direction and side stay as SlideOpen set them, so a close during opening turns the panel
	/// around from where it is.
	/// </summary>
	public void SlideClose() {
		isClosing = true;
		isSliding = true;
	}
}
