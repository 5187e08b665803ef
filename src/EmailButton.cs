/*
 * Opens the default mail client with a fixed recipient, an escaped subject line and an empty body.
 */
using UnityEngine;

public class EmailButton : MonoBehaviour {

	private void ButtonAction(){
		Action();
	}
	private void Action(){
		string email = "contact@game-site.example";
		string subject = MyEscapeURL("Ingame Contact");
		string body = MyEscapeURL("");
		Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
	}
	
	string MyEscapeURL (string url){
		return WWW.EscapeURL(url).Replace("+","%20");
	}
}
