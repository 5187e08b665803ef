// Stand-ins for two asset-store scripts the game uses: the "Time of Day" sky (TOD_Sky, its
// hour only) and a bow's arrow launcher (firearrows.FPSArrowLauncher).
using UnityEngine;

public class TOD_CycleParameters {
	public float Hour = 12f;
}

public class TOD_Sky : MonoBehaviour {
	public TOD_CycleParameters Cycle = new TOD_CycleParameters();
}

namespace firearrows
{
	/// <summary>On the camera: launches an arrow along the camera's view.</summary>
	public class FPSArrowLauncher : MonoBehaviour {
		public float speedPerSecondOfPull = 40f;

		/// <summary>The arrow's speed follows how long the bow was pulled; it carries the damage.</summary>
		public void FireAnArrow (float pullTime, float damage) {
			GameObject arrow = new GameObject("Arrow");
			arrow.transform.position = transform.position;
			arrow.transform.rotation = transform.rotation;
			FlyingArrow flight = arrow.AddComponent<FlyingArrow>();
			flight.speed = Mathf.Max(1f, pullTime * speedPerSecondOfPull);
			flight.damage = damage;
		}
	}

	/// <summary>Flies straight on until its time is up, then is gone; the game itself deals the hit.</summary>
	public class FlyingArrow : MonoBehaviour {
		public float speed;
		public float damage;
		public float lifeTime = 5f;

		void Update () {
			transform.position = transform.position + transform.forward * speed * Time.deltaTime;
			lifeTime -= Time.deltaTime;
			if (lifeTime <= 0) {
				Destroy(gameObject);
			}
		}
	}
}
