using UnityEngine;

public class HorseDisplayBar : MonoBehaviour {
	public void ShowDisplay (int value) {
		throw new System.NotImplementedException();
	}

	public void ShowDisplayTemp (int value) {
		throw new System.NotImplementedException();
	}
}
