/*
 * Hides the rate button at startup on every platform except Android.
 */
using UnityEngine;

public class UpdatesPanel : MonoBehaviour
{
	public GameObject RateButton;
	
	// Use this for initialization
	void Start()
	{
		if (Application.platform != RuntimePlatform.Android)
		{
			RateButton.SetActive(false);
		}
	}
}
