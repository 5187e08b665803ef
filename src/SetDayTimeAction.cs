/*
 * On ButtonAction, sets the hour of the TOD_Sky cycle on Sky Dome to time.
 */
using UnityEngine;

public class SetDayTimeAction : MonoBehaviour {
	public float time;

	void ButtonAction()
	{
		GameObject.Find("Sky Dome").GetComponent<TOD_Sky>().Cycle.Hour = time;
	}
}
