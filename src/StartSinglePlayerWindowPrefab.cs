using UnityEngine;

/// <summary>
/// The StartSinglePlayer window (tagged SinglePlayerPanel): lists the saved games of
/// PlayerPrefs "SavedGame&lt;n&gt;" as cells "Cell &lt;n&gt;", each beside its play button "Play &lt;n&gt;",
/// and creates, selects and deletes them.
/// </summary>
public class StartSinglePlayerWindowPrefab : MonoBehaviour {
	public int MaxSavedGames = 5;
	public float FirstCellY = 0.68f;
	public float CellSpacing = 0.08f;
	public Texture2D CellTexture;
	public Texture2D SelectedCellTexture;

	private int selectedCellNum = -1;

	void Start () {
		ListSavedGames();
	}

	/// <summary>Stores a new game with a new id in the first free slot: it starts in MainWorld with an empty inventory.</summary>
	public void CreateNewGame (string _gameName) {
		for (int n = 1; n <= MaxSavedGames; n++) {
			if (PlayerPrefs.GetString("SavedGame" + n) == string.Empty) {
				int idNumber = PlayerPrefs.GetInt("LastCreatedGameID") + 1;
				PlayerPrefs.SetInt("LastCreatedGameID", idNumber);
				string gameID = "Game" + idNumber;

				PlayerPrefs.SetString("SavedGame" + n, gameID);
				PlayerPrefs.SetString("CurrentLoadingLevel " + gameID, "MainWorld");
				GameMemory.Set(gameID, "GameName", _gameName);
				GameMemory.Set(gameID, "PlayerInventory", string.Empty);
				ListSavedGames();
				return;
			}
		}
	}

	public void SelectNewCell (int _cellNum) {
		selectedCellNum = _cellNum;
		ListSavedGames();
	}

	/// <summary>Removes the selected slot; with none selected nothing happens.</summary>
	public void DeleteSelectedCell () {
		if (selectedCellNum == -1) {
			return;
		}
		PlayerPrefs.SetString("SavedGame" + selectedCellNum, string.Empty);
		selectedCellNum = -1;
		ListSavedGames();
	}

	void ListSavedGames () {
		foreach (Transform child in transform) {
			if (child.name.StartsWith("Slot ")) {
				Destroy(child.gameObject);
			}
		}

		GameObject slotPrefab = (GameObject)Resources.Load("Prefabs/UI/SinglePlayerCell", typeof(GameObject));
		int row = 0;
		for (int n = 1; n <= MaxSavedGames; n++) {
			string gameID = PlayerPrefs.GetString("SavedGame" + n);
			if (gameID == string.Empty) {
				continue;
			}
			GameObject slot = (GameObject)Instantiate(slotPrefab);
			slot.name = "Slot " + n;
			slot.transform.parent = transform;
			slot.transform.localPosition = new Vector3(0, FirstCellY - row * CellSpacing, 1);
			row++;

			Transform cell = slot.transform.Find("Cell");
			cell.name = "Cell " + n;
			cell.GetComponentInChildren<GUIText>().text = GameMemory.GetString(gameID, "GameName");
			if (n == selectedCellNum && SelectedCellTexture != null) {
				cell.GetComponent<GUITexture>().texture = SelectedCellTexture;
			} else if (CellTexture != null) {
				cell.GetComponent<GUITexture>().texture = CellTexture;
			}
			slot.transform.Find("Play").name = "Play " + n;
		}
	}
}
