using UnityEngine;

/// <summary>
/// On a placed building piece: each hit of a tool takes DamagePerHit of its health; at 0 the piece
/// is removed, with its save.
/// </summary>
public class BuildingDamageObject : MonoBehaviour {
	public int Health = 100;
	public int DamagePerHit = 25;

	public void UseObject () {
		Health -= DamagePerHit;
		if (Health <= 0) {
			Health = 0;
			DeploySaving saving = GetComponentInChildren<DeploySaving>();
			if (saving != null) {
				saving.RemoveDeploy();
			}
			Destroy(gameObject);
		}
	}
}
