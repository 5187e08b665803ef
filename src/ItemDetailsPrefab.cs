using UnityEngine;

public class ItemDetailsPrefab : MonoBehaviour {
	public void UpdateDisplay (string panelTag) {
		throw new System.NotImplementedException();
	}
}
