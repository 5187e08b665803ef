using UnityEngine;

/// <summary>
/// One line of the chat panel (the "Prefabs/UI/Chat/ChatText" prefab). A new line appears at
/// the bottom of the chat area and the older ones move up; a line moved above the area is gone.
/// </summary>
public class ChatTextLine : MonoBehaviour {
	public float LineHeight = 0.03f;
	public float TopOfChatArea = 0.35f;

	public void MoveUpLine () {
		transform.position = transform.position + new Vector3(0, LineHeight, 0);
		if (transform.position.y > TopOfChatArea) {
			Destroy(gameObject);
		}
	}
}
