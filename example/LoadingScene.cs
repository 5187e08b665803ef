using UnityEngine;

/// <summary>The loading screen (build index 2): it goes on to the scene the game asked for.</summary>
public static class LoadingScene {
	public static void Build () {
		global::Build.Obj("_CurrentGame", typeof(CurrentGame));
		global::Build.Obj("Main Camera", typeof(Camera)).tag = "MainCamera";
		global::Build.Text("LoadingText", null, 0.45f, 0.5f, "Loading...");
		global::Build.Obj("_LoadingScreen", typeof(LoadingScreen));
	}
}
