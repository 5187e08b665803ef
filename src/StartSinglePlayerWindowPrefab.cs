using UnityEngine;

public class StartSinglePlayerWindowPrefab : MonoBehaviour {
	public void CreateNewGame (string gameName) {
		throw new System.NotImplementedException();
	}

	public void DeleteSelectedCell () {
		throw new System.NotImplementedException();
	}

	public void SelectNewCell (int cellNum) {
		throw new System.NotImplementedException();
	}
}
