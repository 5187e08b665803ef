using UnityEngine;

public class MobHealth : MonoBehaviour {
	public void GetHit (int damage) {
		throw new System.NotImplementedException();
	}
}
