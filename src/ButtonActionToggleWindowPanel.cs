/*
 * Forwards a ButtonAction message to the MainMenuManager on _Manager, passing the configured left
 * panel, right panel and window names with an empty fourth argument.
 */
using UnityEngine;

public class ButtonActionToggleWindowPanel : MonoBehaviour {
	public string leftPanel = string.Empty;
	public string rightPanel = string.Empty;
	public string window = string.Empty;

	public ButtonActionToggleWindowPanel[] childsButtons;

	public string currentLeftPanel = string.Empty;
	public string currentRightPanel = string.Empty;

	MainMenuManager manager;

	void Start()
	{
		// currentLeftPanel and currentRightPanel are only set here; Action passes leftPanel and
		// rightPanel.
		currentLeftPanel = leftPanel;
		currentRightPanel = rightPanel;
		
		manager = GameObject.Find("_Manager").GetComponent<MainMenuManager>();
	}
	
	void ButtonAction()
	{
		Action();
	}

	public void Action()
	{
		manager.ToggleWindowPanel(leftPanel, rightPanel, window, string.Empty);
	}
}
