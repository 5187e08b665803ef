/*
 * Builds prefabs and registers each under a Resources path, so later loads by that path get them:
 * the chat line, the players through Lobby, Building's prefabs, and the single-player slot.
 */
using UnityEngine;

/// <summary>The prefabs the game loads from Resources, registered once when the host starts.</summary>
public static class Prefabs {
	public static void Register () {
		GameObject chatLine = Build.Prefab("ChatText", typeof(GUIText), typeof(ChatTextLine));
		Resources.Register("Prefabs/UI/Chat/ChatText", chatLine);
		Lobby.RegisterPlayers();
		Building.RegisterPrefabs();

		GameObject slot = Build.Prefab("Slot");
		// The cell at x 0.45 and the play button at 0.68 sit side by side in one slot.
		GameObject cell = Build.Gui("Cell", slot.transform, 0.45f, 0, 0.3f, 0.07f, "Images/UI/cell", typeof(ButtonEffect), typeof(SinglePlayerSelectCell));
		Build.Text("Name", cell.transform, -0.12f, 0.02f, string.Empty);
		Build.Gui("Play", slot.transform, 0.68f, 0, 0.1f, 0.07f, "Images/UI/buttonPlay", typeof(ButtonEffect), typeof(StartSinglePlayButton));
		Resources.Register("Prefabs/UI/SinglePlayerCell", slot);
	}
}
