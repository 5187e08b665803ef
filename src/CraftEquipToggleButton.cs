/*
 * On a tap or left click on its GUITexture, closes any open crafting or equip details panel
 * through MainMenuManager's "Back" window, then opens the crafting or equip panel according to
 * this object's name.
 */
using UnityEngine;

public class CraftEquipToggleButton : MonoBehaviour {
	CraftingPanelPrefab craftPanel;

	void Awake()
	{
		// Needs an active object tagged CraftPanel when Awake runs.
		craftPanel = GameObject.FindWithTag("CraftPanel").GetComponent<CraftingPanelPrefab>();
	}

	void Update () {
		HandleInput();
	}

	void HandleInput()
	{
		if(Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Began && this.GetComponent<GUITexture>().HitTest(touch.position))
			{
				ClickButton();
			}
		}
		else if(Input.GetMouseButtonDown(0) && this.GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			ClickButton();
		}
	}

	void ClickButton()
	{
		//Crafting window is open
		if(GameObject.FindWithTag("CraftingItemDetailsPanel") != null)
		{
			GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel(string.Empty, string.Empty, "Back", string.Empty);
		}
		else if(GameObject.FindWithTag("EquipItemDetailsPanel") != null) //Equip window is open
		{
			GameObject.Find("_Manager").GetComponent<MainMenuManager>().ToggleWindowPanel(string.Empty, string.Empty, "Back", string.Empty);
		}

		if(transform.name == "CraftingPanelBtn")
		{
			craftPanel.OpenCraftingOrEquipPanel("craft");
		}
		else if(transform.name == "EquipPanelBtn")
		{
			craftPanel.OpenCraftingOrEquipPanel("equip");
		}
	}
}
