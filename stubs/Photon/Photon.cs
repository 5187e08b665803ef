// Stand-in for the Photon networking library (PUN classic names): an offline room in this
// process. No server and no network: the local player is connected by the host, remote players
// are joined and left by stand-in calls and have no characters of their own; each remote player
// gets a copy of every object the local player instantiates (what that player sees), RPCs call
// every copy of a view in this process, and each frame the owner's OnPhotonSerializeView is
// carried to the other copies of its view.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The chat script only names this namespace in a using directive; a type is needed for it to exist.
namespace ExitGames.Client.Photon
{
	public static class NamespaceOnly { }
}

namespace Photon
{
	public class MonoBehaviour : UnityEngine.MonoBehaviour {
		public PhotonView photonView { get { return PhotonView.Get(this); } }
	}
}

public enum PhotonTargets { All }

[AttributeUsage(AttributeTargets.Method)]
public class PunRPC : Attribute { }

public class PhotonPlayer {
	public string name;
	public readonly int ID;
	public readonly bool isLocal;

	public PhotonPlayer (bool isLocal, int id, string name) {
		this.isLocal = isLocal;
		ID = id;
		this.name = name;
	}

	public override string ToString () {
		return name + " (player " + ID + ")";
	}
}

public class PhotonMessageInfo {
	public PhotonPlayer sender;

	public PhotonMessageInfo (PhotonPlayer sender) {
		this.sender = sender;
	}
}

public class PhotonStream {
	readonly List<object> data;
	int readIndex;
	public readonly bool isWriting;

	public PhotonStream (bool write, List<object> data) {
		isWriting = write;
		this.data = data;
	}

	public void SendNext (object obj) {
		data.Add(obj);
	}

	public object ReceiveNext () {
		return data[readIndex++];
	}
}

public class PhotonView : UnityEngine.MonoBehaviour {
	public int viewID;
	public PhotonPlayer owner;
	/// <summary>A copy of another view (the same view id as seen by another player): it reads, never writes.</summary>
	internal bool isCopy;
	internal PhotonPlayer copyFor;

	/// <summary>The local player's own view; a scene view belongs to the master client.</summary>
	public bool isMine {
		get {
			if (isCopy) {
				return false;
			}
			return owner == null ? PhotonNetwork.isMasterClient : owner.isLocal;
		}
	}

	public static PhotonView Get (UnityEngine.Component component) {
		return component.GetComponent<PhotonView>();
	}

	/// <summary>Calls the [PunRPC] method on every copy of this view, adding a PhotonMessageInfo
	/// from the local player where the method takes one.</summary>
	public void RPC (string methodName, PhotonTargets target, params object[] parameters) {
		foreach (PhotonView view in PhotonNetwork.Copies(this)) {
			PhotonNetwork.CallRpc(view, methodName, parameters);
		}
	}
}

public static class PhotonNetwork {
	static readonly List<PhotonPlayer> players = new List<PhotonPlayer>();
	static readonly List<PhotonView> views = new List<PhotonView>();
	static readonly List<KeyValuePair<GameObject, string>> instantiated = new List<KeyValuePair<GameObject, string>>();
	static int lastViewID;
	static int lastPlayerID;

	public static bool connected { get; private set; }
	public static PhotonPlayer player { get; private set; }
	public static PhotonPlayer[] playerList { get { return players.ToArray(); } }
	public static PhotonPlayer masterClient { get; private set; }
	public static bool isMasterClient { get { return connected && masterClient == player; } }

	/// <summary>Stand-in call: the local player is in the room (an offline room in this process).</summary>
	public static void ConnectOffline (string playerName) {
		Reset();
		connected = true;
		player = new PhotonPlayer(true, ++lastPlayerID, playerName);
		players.Add(player);
		masterClient = player;
	}

	public static void Reset () {
		connected = false;
		player = null;
		masterClient = null;
		players.Clear();
		views.Clear();
		instantiated.Clear();
		lastViewID = 0;
		lastPlayerID = 0;
	}

	/// <summary>Stand-in call: a remote player joins. It gets its copy of every object the local
	/// player instantiated, and every script hears OnPhotonPlayerConnected.</summary>
	public static PhotonPlayer JoinRemotePlayer (string name) {
		if (!connected) {
			return null;
		}
		PhotonPlayer remote = new PhotonPlayer(false, ++lastPlayerID, name);
		players.Add(remote);
		foreach (KeyValuePair<GameObject, string> made in instantiated.ToArray()) {
			if (made.Key) {
				MakeCopy(made.Key, made.Value, remote);
			}
		}
		Broadcast("OnPhotonPlayerConnected", remote);
		return remote;
	}

	/// <summary>Stand-in call: a remote player leaves; its copies go and every script hears OnPhotonPlayerDisconnected.</summary>
	public static void LeaveRemotePlayer (string name) {
		PhotonPlayer remote = players.Find(p => !p.isLocal && p.name == name);
		if (remote == null) {
			return;
		}
		players.Remove(remote);
		foreach (PhotonView view in views.ToArray()) {
			if (view.copyFor == remote) {
				UnityEngine.Object.Destroy(view.gameObject);
				views.Remove(view);
			}
		}
		Broadcast("OnPhotonPlayerDisconnected", remote);
	}

	/// <summary>Makes another player of the room the master client; every script hears OnMasterClientSwitched.</summary>
	public static bool SetMasterClient (PhotonPlayer masterClientPlayer) {
		if (!players.Contains(masterClientPlayer)) {
			return false;
		}
		masterClient = masterClientPlayer;
		Broadcast("OnMasterClientSwitched", masterClientPlayer);
		return true;
	}

	/// <summary>The remote player's copy of an instantiated object: its views keep the original's ids and owner.</summary>
	static void MakeCopy (GameObject original, string prefabName, PhotonPlayer remote) {
		GameObject copy = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(prefabName, typeof(GameObject)), original.transform.position, original.transform.rotation);
		copy.name = original.name + " (" + remote.name + "'s copy)";
		PhotonView[] from = original.GetComponentsInChildren<PhotonView>(true);
		PhotonView[] to = copy.GetComponentsInChildren<PhotonView>(true);
		for (int i = 0; i < to.Length; i++) {
			to[i].viewID = from[i].viewID;
			to[i].owner = from[i].owner;
			to[i].isCopy = true;
			to[i].copyFor = remote;
			views.Add(to[i]);
		}
	}

	static void Broadcast (string message, object value) {
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.activeInHierarchy) {
				go.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	/// <summary>Loads the prefab from Resources and makes it the local player's, with new view ids.</summary>
	public static GameObject Instantiate (string prefabName, Vector3 position, Quaternion rotation, int group) {
		GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(prefabName, typeof(GameObject)), position, rotation);
		foreach (PhotonView v in go.GetComponentsInChildren<PhotonView>(true)) {
			v.viewID = ++lastViewID;
			v.owner = player;
			views.Add(v);
		}
		instantiated.Add(new KeyValuePair<GameObject, string>(go, prefabName));
		foreach (PhotonPlayer p in players) {
			if (!p.isLocal) {
				MakeCopy(go, prefabName, p);
			}
		}
		go.SendMessage("OnPhotonInstantiate", new PhotonMessageInfo(player), SendMessageOptions.DontRequireReceiver);
		return go;
	}

	internal static List<PhotonView> Copies (PhotonView view) {
		List<PhotonView> found = new List<PhotonView>();
		found.Add(view);
		if (view.viewID != 0) {
			foreach (PhotonView v in views) {
				if (v != view && v && v.viewID == view.viewID) {
					found.Add(v);
				}
			}
		}
		return found;
	}

	internal static void CallRpc (PhotonView view, string methodName, object[] parameters) {
		object[] withInfo = new object[parameters.Length + 1];
		parameters.CopyTo(withInfo, 0);
		withInfo[parameters.Length] = new PhotonMessageInfo(player);
		CallScripts(view, methodName, parameters, withInfo, true);
	}

	/// <summary>Calls the named method, private ones too, on each script of the view's object, with
	/// the arguments it takes: the plain ones or those ending in the PhotonMessageInfo.</summary>
	static void CallScripts (PhotonView view, string methodName, object[] plain, object[] withInfo, bool rpcOnly) {
		foreach (UnityEngine.MonoBehaviour mb in view.GetComponents<UnityEngine.MonoBehaviour>()) {
			for (Type t = mb.GetType(); t != null && t != typeof(object); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name != methodName || (rpcOnly && !m.IsDefined(typeof(PunRPC), false))) {
						continue;
					}
					int count = m.GetParameters().Length;
					object[] args = count == withInfo.Length ? withInfo : count == plain.Length ? plain : null;
					if (args == null) {
						continue;
					}
					try {
						m.Invoke(mb, args);
					} catch (TargetInvocationException e) {
						Debug.LogException(e.InnerException);
					}
				}
			}
		}
	}

	/// <summary>Each frame: the owner's OnPhotonSerializeView writes, the other copies of its view read.</summary>
	internal static void Serialize () {
		if (!connected) {
			return;
		}
		views.RemoveAll(v => !v);
		instantiated.RemoveAll(made => !made.Key);
		foreach (PhotonView view in views.ToArray()) {
			if (view.isCopy || !view.isMine) {
				continue;
			}
			List<PhotonView> copies = Copies(view);
			if (copies.Count < 2) {
				continue;
			}
			List<object> data = new List<object>();
			SendSerialize(view, new PhotonStream(true, data));
			for (int i = 1; i < copies.Count; i++) {
				SendSerialize(copies[i], new PhotonStream(false, data));
			}
		}
	}

	static void SendSerialize (PhotonView view, PhotonStream stream) {
		CallScripts(view, "OnPhotonSerializeView", new object[] { stream }, new object[] { stream, new PhotonMessageInfo(view.owner) }, false);
	}
}
