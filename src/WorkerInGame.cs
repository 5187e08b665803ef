/*
 * Runs the waiting room for a networked match. Awake sends the player back to the title scene if
 * not connected; otherwise it spawns the local player prefab chosen by the stored gender and shows
 * the player count. Each join or leave updates that count and posts a chat line. When the master
 * client sees the room reach MAX_PLAYER_PER_MATCH, it sends GameStarting to everyone, which sets a
 * deadline that Update counts down before loading the next scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WorkerInGame : Photon.MonoBehaviour
{
	public Transform PlayerPrefabM;
	public Transform PlayerPrefabF;
	public GUIText PlayerTotalText;
	/// <summary>
	/// The game starts only when the player list length equals this exactly, checked on the master
	/// client each time someone joins.
	/// </summary>
	public int MAX_PLAYER_PER_MATCH = 2;
	public GameObject WaitingStatusTextsHolder;
	public GameObject SecsCountDownText;
	
	private float countDown = 10.0f;
	/// <summary>
	/// A value of -1 means no countdown is running; GameStarting replaces it with an absolute
	/// Time.time deadline.
	/// </summary>
	private float timeToLoadScene = -1;
	
	private GUIText SecsText;
	
	private MultiplayerMemory multiplayerMemory;
	
	public void Awake()
	{
		if(!PhotonNetwork.connected)
		{
			SceneManager.LoadScene("Titlescreen");
			return;
		}
		
		Transform PlayerPrefab;
		string gender =  GameObject.Find("_MultiplayerMemory").GetComponent<MultiplayerMemory>().CurrentGender;
		// Any value other than "male" selects the female prefab.
		if (gender == "male")
		{
			PlayerPrefab = PlayerPrefabM;
		}
		else
		{
			PlayerPrefab = PlayerPrefabF;
		}
		
		GameObject myPlayer = PhotonNetwork.Instantiate("Multiplayer/Players/"+PlayerPrefab.name, new Vector3(-85, 261, -64), Quaternion.identity, 0) as GameObject;
		myPlayer.tag = "Player";
		PlayerTotalText.text = PhotonNetwork.playerList.Length.ToString() + " / " + MAX_PLAYER_PER_MATCH.ToString();
		multiplayerMemory = GameObject.Find("_MultiplayerMemory").GetComponent<MultiplayerMemory>();
	}
	
	public void OnGUI(){ }
	
	public void OnMasterClientSwitched(PhotonPlayer player) {
		Debug.Log("OnMasterClientSwitched: " + player);
	}
	
	public void OnLeftRoom() {
		SceneManager.LoadScene("Titlescreen");
	}
	
	public void OnDisconnectedFromPhoton()
	{
		SceneManager.LoadScene("Titlescreen");
	}
	
	public void OnPhotonInstantiate(PhotonMessageInfo info)
	{
	}
	
	public void OnPhotonPlayerConnected(PhotonPlayer player) {
		Debug.Log("OnPhotonPlayerConnected: " + player);
		
		ChatFunctions.AddChatMessage("game", player.name + " joined the match.");
		
		PlayerTotalText.text = PhotonNetwork.playerList.Length.ToString() + " / " + MAX_PLAYER_PER_MATCH.ToString();
		
		if(PhotonNetwork.isMasterClient) {
			if (PhotonNetwork.playerList.Length == MAX_PLAYER_PER_MATCH)
			{
				PhotonView photonView = PhotonView.Get(this);
				photonView.RPC("GameStarting", PhotonTargets.All);
			}
		}
	}
	
	public void OnPhotonPlayerDisconnected(PhotonPlayer player)
	{
		ChatFunctions.AddChatMessage("game", player.name + " disconnected.");
		PlayerTotalText.text = PhotonNetwork.playerList.Length.ToString() + " / " + MAX_PLAYER_PER_MATCH.ToString();
	}
	
	public void OnFailedToConnectToPhoton()
	{
		SceneManager.LoadScene("Titlescreen");
	}
	
	[PunRPC]
	private void GameStarting(PhotonMessageInfo info)
	{
		WaitingStatusTextsHolder.SetActive(false);
		SecsCountDownText.SetActive(true);
		SecsText = SecsCountDownText.GetComponent<GUIText>();
		// The literal 10 is not read from countDown; Update overwrites this text on the next
		// frame.
		SecsText.text = "Game starting in 10...";
		timeToLoadScene = Time.time + countDown;
	}
	
	void Update()
	{
		if(timeToLoadScene != -1)
		{
			float t = timeToLoadScene - Time.time;
			// The cast truncates toward zero, so t = 3.7 shows 3.
			int seconds = (int) t;
			
			if(t > -1.0f)
			{
				SecsText.text = "Game starting in " + seconds.ToString() + "...";
			}
			
			
			// The scene loads once less than a second remains, so with countDown at 10 this
			// happens about 9 seconds after GameStarting. NextSceneToLoad is set before the
			// loading screen loads.
			if(t < 1.0f)
			{
				multiplayerMemory.NextSceneToLoad = "MainWorldMP";
				SceneManager.LoadScene("LoadingScreen");
			}
		}
	}
	
}
