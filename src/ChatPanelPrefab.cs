/*
 * Shows a chat message by moving each existing ChatTextLine child up a line, then instantiating a
 * new text object from a resource, colouring it by message type, placing it at a fixed position
 * and parenting it under the panel.
 */
using UnityEngine;

public class ChatPanelPrefab : MonoBehaviour {
	public void AddChatMessage(string _msgType, string _msg)
	{
		Component[] _chatTextLines  = GetComponentsInChildren<ChatTextLine>();
		
		foreach(ChatTextLine _chatTextLine in _chatTextLines)
			_chatTextLine.MoveUpLine();
		
		GameObject _chatMessagePrefab = (GameObject)Instantiate(Resources.Load("Prefabs/UI/Chat/ChatText", typeof(GameObject)));

		_chatMessagePrefab.GetComponent<GUIText>().text = _msg;
		_chatMessagePrefab.GetComponent<GUIText>().color = GetChatColor(_msgType);
		_chatMessagePrefab.transform.position = new Vector3(0.01f, 0.2f, -1800);
		_chatMessagePrefab.transform.parent = transform;
	}
	
	Color GetChatColor(string _msgType)
	{
		// Any type other than system, including game, gets white.
		if(_msgType == "system")
			return new Color(1, 1, 0.36f, 1);
		else if(_msgType == "game")
			return new Color(1, 1, 1, 1);
		else
			return new Color(1, 1, 1, 1);
	}
}
