using UnityEngine;

/// <summary>The prefabs the game loads from Resources, registered once when the host starts.</summary>
public static class Prefabs {
	public static void Register () {
		GameObject chatLine = Build.Prefab("ChatText", typeof(GUIText), typeof(ChatTextLine));
		Resources.Register("Prefabs/UI/Chat/ChatText", chatLine);
	}
}
