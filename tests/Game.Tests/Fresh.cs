using System.Collections.Generic;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A process just started: the engine stand-in and the game's static memory emptied.</summary>
public static class Fresh {
	public static void Reset () {
		Engine.Reset();
		GameMemory.stringVariables.Clear();
		GameMemory.intVariables.Clear();
		GameMemory.floatVariables.Clear();
	}

	/// <summary>A bare scene for game rules: the current game with the given id and the chat panel.</summary>
	public static void Game (string id) {
		Reset();
		PlayerPrefs.SetString("CurrentGameID", id);
		Engine.Build(() => {
			new GameObject("_CurrentGame").AddComponent<CurrentGame>();
			new GameObject("ChatPanel").AddComponent<ChatPanelPrefab>();
			GameObject line = new GameObject("ChatText");
			line.AddComponent<GUIText>();
			line.AddComponent<ChatTextLine>();
			Resources.Register("Prefabs/UI/Chat/ChatText", line);
		});
	}

	/// <summary>A new process whose saved game "t" (slot 1) holds these items from the first cell on,
	/// played from the title screen into the world.</summary>
	public static void World (params Inventory_Item[] items) {
		Host.Start();
		List<Inventory_Item> cells = new List<Inventory_Item>(items);
		while (cells.Count < 30) {
			cells.Add(new Inventory_Empty());
		}
		PlayerPrefs.SetString("SavedGame1", "t");
		PlayerPrefs.SetString("CurrentLoadingLevel t", "MainWorld");
		PlayerPrefs.SetString("PlayerInventory t", InventoryItemFunctions.ParseInventoryItemsToString(cells));
		Host.Execute("click Button_SinglePlayer");
		Host.Execute("click Play 1");
	}

	public static Inventory_Item Item (Inventory_Item item, int amount) {
		item.ItemAmount = amount;
		return item;
	}

	/// <summary>The chat panel's lines, oldest first.</summary>
	public static List<string> Chat () {
		List<string> lines = new List<string>();
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.GetComponent<ChatTextLine>() != null) {
				lines.Add(go.GetComponent<GUIText>().text);
			}
		}
		return lines;
	}
}
