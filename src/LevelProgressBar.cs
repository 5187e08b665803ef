/*
 * Offers a progress-bar refresh method whose empty body does nothing.
 */
using UnityEngine;

public class LevelProgressBar : MonoBehaviour {
	
	public void RefreshProgressBar(float percentage) {
		
	}
}
