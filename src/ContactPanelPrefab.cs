/*
 * Sets the captions of three named buttons to translated text once, when the object starts.
 */
using UnityEngine;

public class ContactPanelPrefab : MonoBehaviour {
	void Start () {
		// Each named button must be active in the scene and have a GUIText child, or this lookup
		// chain throws; only the Rate caption gets an exclamation mark.
		GameObject.Find("Button_Rate").GetComponentInChildren<GUIText>().text = Languages.instance.Translate("Rate") + "!";
		GameObject.Find("Button_Website").GetComponentInChildren<GUIText>().text = Languages.instance.Translate("Twitter");
		GameObject.Find("Button_Email").GetComponentInChildren<GUIText>().text = Languages.instance.Translate("Contact");
	}
}
