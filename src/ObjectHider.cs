using UnityEngine;

public class ObjectHider : MonoBehaviour
{
	private bool isHidden;

	private float timeToGoVisible;

	private Transform _transform;

	// Use this for initialization
	void Start ()
	{
		_transform = transform;
	}

	public void SetHidden()
	{
		GetComponent<Renderer>().material.color = new Color(1,1,1,.3f);
		isHidden = true;
		// Hiding moves the object 1000 units down, and SetVisible moves it back up by the same
		// amount. A call while a reveal is pending only puts the reveal off.
		if (timeToGoVisible == 0)
			_transform.position = new Vector3(_transform.position.x,_transform.position.y - 1000, _transform.position.z);
		timeToGoVisible = Time.time + .2f;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// A value of zero means no reveal is pending, so nothing happens until SetHidden has run.
		if (Time.time > timeToGoVisible && timeToGoVisible != 0)
		{
			SetVisible();
		}
	}

	private void SetVisible()
	{
		_transform.position = new Vector3(_transform.position.x,_transform.position.y + 1000, _transform.position.z);
		GetComponent<Renderer>().material.color = new Color(1,1,1,1);
		timeToGoVisible = 0;
	}
}
