/*
 * Toggles the level side panel on each ButtonAction and relabels its button: on handheld devices
 * "<" when shown and ">" when hidden, elsewhere always "G". isVisible starts true to match the
 * panel, and SidePanelEffect.ToggleVisible performs the slide.
 */
using UnityEngine;

public class ButtonActionToggleLevelPanel : MonoBehaviour {
	private GUIText buttonText;
	private SidePanelEffect sidePanel;
	private bool isVisible = true;
	
	// Use this for initialization
	void Start () {
		buttonText = GameObject.Find("ButtonMinimizeLevelPanelText").GetComponent<GUIText>();
		sidePanel = GameObject.Find("PlayerLevelUI").GetComponent<SidePanelEffect>();

		// Start sets the label for the shown state only.
		if(SystemInfo.deviceType == DeviceType.Handheld)
		{
			buttonText.text = "<";
		}
		else
		{
			buttonText.text = "G";
		}
	}

	void ButtonAction()
	{
		if(isVisible == false)
		{
			isVisible = true;
			if(SystemInfo.deviceType == DeviceType.Handheld)
			{
				buttonText.text = "<";
			}
			else
			{
				buttonText.text = "G";
			}
		}
		else
		{
			isVisible = false;
			if(SystemInfo.deviceType == DeviceType.Handheld)
			{
				buttonText.text = ">";
			}
			else
			{
				buttonText.text = "G";
			}
		}
		
		sidePanel.ToggleVisible(isVisible);
	}
}
