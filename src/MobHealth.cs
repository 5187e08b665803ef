using UnityEngine;

/// <summary>
/// On a creature (tagged "enemy"): a hit takes its health; at 0 it is gone.
/// </summary>
public class MobHealth : MonoBehaviour {
	public int Health = 100;

	public void GetHit (int _damage) {
		Health -= _damage;
		if (Health <= 0) {
			Health = 0;
			Destroy(gameObject);
		}
	}
}
