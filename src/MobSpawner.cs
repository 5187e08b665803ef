using UnityEngine;

/// <summary>
/// Where a creature lives (the horses' "AnimalSpawner_Horse i"): makes it from its prefab when
/// asked.
/// </summary>
public class MobSpawner : MonoBehaviour {
	public GameObject MobPrefab;

	/// <summary>The creature, made as this spawner's child at its place and named as its prefab.</summary>
	public GameObject ManualSpawnMob () {
		GameObject mob = (GameObject)Instantiate(MobPrefab, transform.position, transform.rotation);
		mob.name = MobPrefab.name;
		mob.transform.parent = transform;
		return mob;
	}
}
