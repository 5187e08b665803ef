using UnityEngine;

public class CraftingPanelPrefab : MonoBehaviour {
	public void OpenCraftingOrEquipPanel (string panel) {
		throw new System.NotImplementedException();
	}
}
