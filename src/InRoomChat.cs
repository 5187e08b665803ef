/*
 * Toggles an in-room chat field with Enter and Escape and relays sent lines to every client
 * through a Photon RPC. While the field is open, input on the PcControls object and the
 * Player-tagged character is switched off, and it is switched back on when the field closes. Each
 * client's Chat handler labels the line with its sender and passes it to
 * ChatFunctions.AddChatMessage.
 */
using System.Collections.Generic;
using ExitGames.Client.Photon;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof (PhotonView))]
public class InRoomChat : Photon.MonoBehaviour
{
    public Rect GuiRect = new Rect(0, 0, 250, 300);
    public UnityEngine.UI.InputField inputField;
    public List<string> messages = new List<string>();
    public static readonly string ChatRPC = "Chat";

    bool isVisible = false;

    void Update()
    {
        // Escape acts only while the field is open, so it never restores game input that chat did
        // not take.
        if( Input.GetKeyUp(KeyCode.Escape) && isVisible)
        {
            isVisible = false;
            inputField.placeholder.gameObject.SetActive(false);
            inputField.DeactivateInputField();
            // Clearing the selection stops later keystrokes from reaching the field.
            EventSystem.current.SetSelectedGameObject(null);
            GameObject.Find("PcControls").GetComponent<PcController>().AllowInput = true;
            GameObject.FindWithTag("Player").GetComponent<CharController>().DisableInput = false;
        }else if (Input.GetKeyUp(KeyCode.KeypadEnter) || Input.GetKeyUp(KeyCode.Return))
        {
            // Enter with text sends and closes; Enter with empty text opens the field, or
            // refocuses it if already open.
            if (!string.IsNullOrEmpty(inputField.text))
            {
                // PhotonTargets.All includes the sender, so the local player's line also arrives
                // through Chat.
                photonView.RPC("Chat", PhotonTargets.All, inputField.text);
                inputField.text = string.Empty;
                isVisible = false;
                inputField.placeholder.gameObject.SetActive(false);
                inputField.DeactivateInputField();
                EventSystem.current.SetSelectedGameObject(null);
                GameObject.Find("PcControls").GetComponent<PcController>().AllowInput = true;
                GameObject.FindWithTag("Player").GetComponent<CharController>().DisableInput = false;
            }
            else
            {
                GameObject.Find("PcControls").GetComponent<PcController>().AllowInput = false;
                GameObject.FindWithTag("Player").GetComponent<CharController>().DisableInput = true;
                isVisible = true;
                inputField.ActivateInputField();
                inputField.placeholder.gameObject.SetActive(true);
                inputField.Select();
            }
        }
    }

    [PunRPC]
    public void Chat(string newLine, PhotonMessageInfo mi)
    {
        // With no sender the label stays "anonymous"; a sender with an empty name and ID 3 becomes
        // "player 3".
        string senderName = "anonymous";

        if (mi != null && mi.sender != null)
        {
            if (!string.IsNullOrEmpty(mi.sender.name))
            {
                senderName = mi.sender.name;
            }
            else
            {
                senderName = "player " + mi.sender.ID;
            }
        }
        ChatFunctions.AddChatMessage("game", senderName + ": " + newLine);
    }


    public void AddLine(string newLine)
    {
        messages.Add(newLine);
    }
}
