using UnityEngine;

public class GUIAspectRatioScale : MonoBehaviour {
	
	public Vector2 scaleOnRatio1 = new Vector2(0.1f,0.1f);
	
	private Transform	myTrans;
	private float		widthHeightRatio;
	
	// Use this for initialization
	void Start () {
		myTrans = transform;
		SetScale();

	}
	
	// Update is called once per frame
	void Update () {
		// Recomputed every frame so that window resizes are followed.
		SetScale();
	}
	
	void SetScale() {
		// y is scaled by width over height. For example, 1920x1080 gives a ratio of 1.78 and a
		// scale of (0.1, 0.178, 1).
		widthHeightRatio = (float)Screen.width / (float)Screen.height;
		myTrans.localScale = new Vector3(scaleOnRatio1.x,widthHeightRatio*scaleOnRatio1.y,1);
	}
}
