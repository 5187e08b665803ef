using UnityEngine;

/// <summary>
/// The crafting details' craft button: makes one craft of the item chosen in the crafting tab.
/// </summary>
public class CraftItemButton : MonoBehaviour
{
	void ButtonAction()
	{
		Action();
	}

	void Action()
	{
		GameObject.FindWithTag("CraftPanel").GetComponent<CraftingPanelPrefab>().CraftSelectedItem();
	}
}
