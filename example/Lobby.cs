using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The multiplayer lobby (build index 4): WorkerInGame spawns the local player and counts the
/// room, the chat panel and the in-room chat with its input field, and the desktop controls.
/// The multiplayer world (build index 5) is the world with the same network objects.
/// </summary>
public static class Lobby {
	public static void Build () {
		global::Build.Obj("_CurrentGame", typeof(CurrentGame));
		global::Build.Obj("_MultiplayerMemory", typeof(MultiplayerMemory));
		global::Build.Obj("Main Camera", typeof(Camera), typeof(AudioListener)).tag = "MainCamera";
		global::Build.Obj("ChatPanel", typeof(ChatPanelPrefab));
		global::Build.Obj("PcControls", typeof(PcController));
		Chat();

		WorkerInGame worker = global::Build.Obj("_WorkerInGame", typeof(PhotonView), typeof(WorkerInGame)).GetComponent<WorkerInGame>();
		worker.PlayerPrefabM = ((GameObject)Resources.Load("Multiplayer/Players/PlayerMale", typeof(GameObject))).transform;
		worker.PlayerPrefabF = ((GameObject)Resources.Load("Multiplayer/Players/PlayerFemale", typeof(GameObject))).transform;
		worker.PlayerTotalText = global::Build.Text("PlayerTotalText", null, 0.45f, 0.6f, "").GetComponent<GUIText>();
		worker.WaitingStatusTextsHolder = global::Build.Obj("WaitingStatusTexts");
		global::Build.Text("WaitingText", worker.WaitingStatusTextsHolder.transform, 0.4f, 0.7f, "Waiting for players...");
		worker.SecsCountDownText = global::Build.Text("SecsCountDownText", null, 0.4f, 0.7f, "");
		worker.SecsCountDownText.SetActive(false);
	}

	public static void BuildWorld () {
		World.Build();
		global::Build.Obj("_MultiplayerMemory", typeof(MultiplayerMemory));
		Chat();
	}

	/// <summary>The in-room chat: its input field with a placeholder shown while typing.</summary>
	static void Chat () {
		global::Build.Obj("EventSystem", typeof(EventSystem));
		GameObject chat = global::Build.Obj("InRoomChat", typeof(InRoomChat));
		InputField field = global::Build.Obj("ChatInput", chat.transform, Vector3.zero, typeof(InputField)).GetComponent<InputField>();
		GameObject placeholder = global::Build.Obj("Placeholder", field.transform, Vector3.zero, typeof(Text));
		placeholder.GetComponent<Text>().text = "Say something...";
		placeholder.SetActive(false);
		field.placeholder = placeholder.GetComponent<Text>();
		chat.GetComponent<InRoomChat>().inputField = field;
	}

	/// <summary>The player prefabs WorkerInGame spawns through Photon, one a gender (called from Prefabs.Register).</summary>
	public static void RegisterPlayers () {
		foreach (string name in new[] { "PlayerMale", "PlayerFemale" }) {
			GameObject player = global::Build.Prefab(name, typeof(PhotonView), typeof(NetworkCharacter), typeof(CharController), typeof(MeshRenderer));
			Resources.Register("Multiplayer/Players/" + name, player);
		}
	}
}
