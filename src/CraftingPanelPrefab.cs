using UnityEngine;

/// <summary>
/// The Crafting window (tagged CraftPanel) with two tabs, the crafting panel and the equip panel,
/// between which its CraftEquipToggleButton tab buttons switch.
/// </summary>
public class CraftingPanelPrefab : MonoBehaviour {
	public GameObject CraftingTab;
	public GameObject EquipTab;

	/// <summary>"craft" or "equip": shows that tab's panel and hides the other.</summary>
	public void OpenCraftingOrEquipPanel (string panel) {
		CraftingTab.SetActive(panel == "craft");
		EquipTab.SetActive(panel == "equip");
	}
}
