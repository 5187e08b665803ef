using UnityEngine;

public class MobSpawner : MonoBehaviour {
	public GameObject ManualSpawnMob () {
		throw new System.NotImplementedException();
	}
}
