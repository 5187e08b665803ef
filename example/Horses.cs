using UnityEngine;

/// <summary>
/// The world's horses: "_HorseController" with its spawners "AnimalSpawner_Horse i", the horse
/// they make (its rider models, tagged Player like the character they stand in for and at its
/// height, each with the "CameraFocus" the camera follows while riding) and the taming display
/// "HorseTamingProgress".
/// </summary>
public static class Horses {
	public static void Build () {
		GameObject horse = Horse();
		GameObject controller = global::Build.Obj("_HorseController", typeof(HorseSpawnController));
		Vector3[] places = { new Vector3(-14, 0.8f, 20), new Vector3(10, 0.8f, 24) };
		for (int i = 0; i < places.Length; i++) {
			global::Build.Obj("AnimalSpawner_Horse " + i, controller.transform, places[i], typeof(MobSpawner)).GetComponent<MobSpawner>().MobPrefab = horse;
		}

		GameObject progress = global::Build.Text("HorseTamingProgress", null, 0.42f, 0.78f, string.Empty, typeof(HorseDisplayBar));
		progress.GetComponent<HorseDisplayBar>().Fill = global::Build.Gui("HorseTamingFill", progress.transform, 0.08f, -0.04f, 0.16f, 0.02f, "Images/UI/tamingBar").GetComponent<GUITexture>();
	}

	static GameObject Horse () {
		GameObject horse = global::Build.Prefab("Horse", typeof(BoxCollider), typeof(MeshRenderer), typeof(MeshFilter), typeof(Animator), typeof(Animation),
			typeof(MobBrain), typeof(MobRoam), typeof(MobAnimator), typeof(CharController), typeof(InworldItem),
			typeof(HorseStatController), typeof(HorseInteraction), typeof(HorseRideInteract));
		horse.GetComponent<BoxCollider>().size = new Vector3(1, 1.6f, 2.2f);
		HorseRideInteract ride = horse.GetComponent<HorseRideInteract>();
		ride.MaleCharObject = Rider("RiderMale", horse.transform);
		ride.FemaleCharObject = Rider("RiderFemale", horse.transform);
		return horse;
	}

	static GameObject Rider (string name, Transform horse) {
		GameObject rider = global::Build.Obj(name, horse, new Vector3(0, 0.2f, 0), typeof(MeshRenderer));
		rider.tag = "Player";
		global::Build.Obj("CameraFocus", rider.transform, new Vector3(0, 0.6f, 0));
		rider.SetActive(false);
		return rider;
	}
}
