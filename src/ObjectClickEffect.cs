/*
 * Lets a 3D object act as a button: a left click whose raycast hits it, while no MainMenuManager
 * window is open, tints it hoverColor for 0.5 s. It then restores normalColor and broadcasts
 * ButtonAction to the object and its children.
 */
using UnityEngine;

public class ObjectClickEffect : MonoBehaviour {
	public Rect thisButtonRect;

	public Color normalColor;
	public Color hoverColor;

	private float hoverUntilTime = 0;

	bool isHighlighted = false;

	MainMenuManager manager;

	void Awake()
	{
		manager = GameObject.Find("_Manager").GetComponent<MainMenuManager>();
		hoverUntilTime = 0;

		this.gameObject.GetComponent<Renderer>().material.color = normalColor;
	}

	void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit = new RaycastHit();
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
			{
				// The hit is matched by name, so a hit on any object with the same name highlights
				// this one too.
				if(hit.transform.gameObject.name == transform.name && !manager.anyWindowOpen)
				{
					this.gameObject.GetComponent<Renderer>().material.color = hoverColor;

					isHighlighted = true;
					hoverUntilTime = Time.time + 0.5f;
				}
			}
		}

		if(hoverUntilTime < Time.time)
		{
			if(isHighlighted)
			{
				isHighlighted = false;
				this.gameObject.GetComponent<Renderer>().material.color = normalColor;
				
				this.gameObject.BroadcastMessage("ButtonAction", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
