using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// The example host: it does Unity's part and no more. It registers the scenes and prefabs,
/// runs the frame loop of the engine stand-in and passes the user's input, one command a line.
/// </summary>
public static class Host {
	/// <summary>Game time run after each command, so that delayed button actions land; `settle SECONDS` sets it.</summary>
	public static float SettleSeconds = 1f;

	static readonly HashSet<GUIText> printedChat = new HashSet<GUIText>();
	public static TextWriter Output = Console.Out;

	/// <summary>A process just started on the touch device the game's controls are made for: every scene
	/// registered, the title screen loaded.</summary>
	public static void Start () {
		Engine.Reset();
		SystemInfo.deviceType = DeviceType.Handheld;
		GameMemory.stringVariables.Clear();
		GameMemory.intVariables.Clear();
		GameMemory.floatVariables.Clear();
		printedChat.Clear();
		SettleSeconds = 1f;
		Engine.FrameEnded += PrintChat;
		Engine.Build(Prefabs.Register);
		Engine.RegisterScene("Titlescreen", 1, Titlescreen.Build);
		Engine.RegisterScene("LobbyMP", 4, Lobby.Build);
		Engine.RegisterScene("LoadingScreen", 2, LoadingScene.Build);
		Engine.RegisterScene("MainWorld", 3, World.Build);
		Engine.RegisterScene("MainWorldMP", 5, Lobby.BuildWorld);
		Engine.LoadSceneNow("Titlescreen");
	}

	/// <summary>Runs one command; false when the host should stop.</summary>
	public static bool Execute (string line) {
		string[] parts = line.Trim().Split(new[] { ' ' }, 2);
		string command = parts[0];
		string arg = parts.Length > 1 ? parts[1].Trim() : string.Empty;
		switch (command) {
		case "":
			return true;
		case "click":
			Click(arg);
			break;
		case "hold":
			Hold(Before(arg), Number(arg));
			break;
		case "drag":
			Drag(Before(arg), Number(arg));
			break;
		case "key":
			Key((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
			break;
		case "type":
			Type(arg);
			break;
		case "walk":
			Walk(arg);
			break;
		case "wait":
			Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture));
			return !Application.quitRequested;
		case "settle":
			SettleSeconds = float.Parse(arg, CultureInfo.InvariantCulture);
			return true;
		case "load":
			Load(arg);
			break;
		case "join":
			PhotonNetwork.JoinRemotePlayer(arg);
			break;
		case "leave":
			PhotonNetwork.LeaveRemotePlayer(arg);
			break;
		case "show":
			Output.Write(Show());
			return true;
		case "quit":
			return false;
		default:
			Output.WriteLine("unknown command: " + command);
			return true;
		}
		Engine.Run(SettleSeconds);
		return !Application.quitRequested;
	}

	static string Before (string arg) {
		return arg.Substring(0, arg.LastIndexOf(' '));
	}

	static float Number (string arg) {
		return float.Parse(arg.Substring(arg.LastIndexOf(' ') + 1), CultureInfo.InvariantCulture);
	}

	/// <summary>The active object of that name, nested ones too; where none has it, "NAME N" is the Nth
	/// active object named NAME (so that objects sharing a name, like the two horses, are all reached).</summary>
	public static GameObject Find (string name) {
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.name == name && go.activeInHierarchy) {
				return go;
			}
		}
		int space = name.LastIndexOf(' ');
		int nth;
		if (space > 0 && int.TryParse(name.Substring(space + 1), out nth)) {
			foreach (GameObject go in Engine.AllObjects()) {
				if (go.name == name.Substring(0, space) && go.activeInHierarchy && --nth == 0) {
					return go;
				}
			}
		}
		throw new ArgumentException("no active object named '" + name + "'");
	}

	/// <summary>Where a click on the object lands: its GUI element's centre, or where the main camera sees its collider's centre.</summary>
	public static Vector3 ScreenPoint (GameObject go) {
		GUIElement gui = go.GetComponent<GUIElement>();
		if (gui != null) {
			Rect r = gui.GetScreenRect();
			return new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0);
		}
		Collider c = go.GetComponent<Collider>();
		Vector3 centre = c != null ? c.bounds.center : go.transform.position;
		return Camera.main.WorldToScreenPoint(centre);
	}

	/// <summary>Whether the object's point is on the screen, where a user can press it; if not, that is reported.</summary>
	static bool OnScreen (string name, Vector3 at) {
		if (at.x >= 0 && at.x <= Screen.width && at.y >= 0 && at.y <= Screen.height) {
			return true;
		}
		Output.WriteLine(name + " is off the screen, at " + at + ": nothing is pressed");
		return false;
	}

	/// <summary>Presses the left button over the object for one frame and releases it the next.</summary>
	public static void Click (string name) {
		Vector3 at = ScreenPoint(Find(name));
		if (!OnScreen(name, at)) {
			return;
		}
		Input.mousePosition = at;
		Input.PressMouse(0);
		Engine.Frame();
		Input.ReleaseMouse(0);
		Engine.Frame();
	}

	/// <summary>Touches the object and keeps touching for that long, then lifts.</summary>
	public static void Hold (string name, float seconds) {
		Vector3 at = ScreenPoint(Find(name));
		if (!OnScreen(name, at)) {
			return;
		}
		Input.SetTouches(new Touch { position = at, phase = TouchPhase.Began });
		Engine.Frame();
		Input.SetTouches(new Touch { position = at, phase = TouchPhase.Stationary });
		Engine.Run(seconds);
		Input.SetTouches(new Touch { position = at, phase = TouchPhase.Ended });
		Engine.Frame();
		Input.SetTouches();
	}

	/// <summary>Presses over the object, moves the mouse that far across over a few frames, releases.</summary>
	public static void Drag (string name, float pixels) {
		Vector3 at = ScreenPoint(Find(name));
		if (!OnScreen(name, at)) {
			return;
		}
		Input.mousePosition = at;
		Input.PressMouse(0);
		Engine.Frame();
		const int steps = 5;
		for (int i = 0; i < steps; i++) {
			Input.mousePosition = Input.mousePosition + new Vector3(pixels / steps, 0, 0);
			Engine.Frame();
		}
		Input.ReleaseMouse(0);
		Engine.Frame();
	}

	public static void Key (KeyCode key) {
		Input.PressKey(key);
		Engine.Frame();
		Input.ReleaseKey(key);
		Engine.Frame();
	}

	/// <summary>Types into the focused input field.</summary>
	public static void Type (string text) {
		foreach (GameObject go in Engine.AllObjects()) {
			UnityEngine.UI.InputField field = go.GetComponent<UnityEngine.UI.InputField>();
			if (field != null && field.isFocused) {
				field.text += text;
				return;
			}
		}
		Output.WriteLine("no input field is selected");
	}

	/// <summary>Puts the player character just in front of the object, facing it (the stand-in for walking
	/// there): the horse it rides with its rider, or the boat it sits in. It keeps its height where that
	/// meets the object, else stands where the object stands (at the surface of water).</summary>
	public static void Walk (string name) {
		GameObject target = Find(name);
		Collider c = target.GetComponent<Collider>();
		Bounds b = c != null ? c.bounds : new Bounds(target.transform.position, Vector3.zero);
		Transform walker = GameObject.Find("ACTIVE_HORSE") != null ? GameObject.Find("ACTIVE_HORSE").transform
			: GameObject.Find("ACTIVE_BOAT") != null ? GameObject.Find("ACTIVE_BOAT").transform.root : GameObject.FindWithTag("Player").transform;
		float y = walker.position.y;
		if (b.max.y < y - 0.5f || b.min.y > y + 0.5f) {
			y = (c != null && c.isTrigger ? b.max.y : b.min.y) + 1;
		}
		walker.position = new Vector3(b.center.x, y, b.min.z - 0.8f);
		walker.rotation = Quaternion.identity;
	}

	/// <summary>Loads a scene as the editor can; a network scene connects the Photon stand-in first.</summary>
	public static void Load (string scene) {
		if (scene == "LobbyMP" || scene == "MainWorldMP") {
			PhotonNetwork.ConnectOffline("Player");
		}
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	/// <summary>The stand-in's screen: the scene, each active GUI element and 3D object with its position (and a model's
	/// animator values), each sound source that has a clip with its volume, a listener switched off, the sky's hour,
	/// and the last frame's labels.</summary>
	public static string Show () {
		StringBuilder sb = new StringBuilder();
		sb.AppendLine("scene " + Application.loadedLevelName + " (" + Application.loadedLevel + ")");
		foreach (GameObject go in Engine.AllObjects()) {
			if (!go.activeInHierarchy) {
				continue;
			}
			GUIText text = go.GetComponent<GUIText>();
			GUITexture texture = go.GetComponent<GUITexture>();
			Renderer renderer = go.GetComponent<Renderer>();
			if (text != null && text.enabled) {
				sb.AppendLine("  " + go.name + " text \"" + text.text + "\" at " + go.transform.position);
			} else if (texture != null && texture.enabled) {
				sb.AppendLine("  " + go.name + " texture " + (texture.texture != null ? texture.texture.name : "none") + " at " + go.transform.position);
			} else if (renderer != null && renderer.enabled) {
				Color color = renderer.material.color;
				sb.AppendLine("  " + go.name + " model at " + go.transform.position + (color == Color.white ? string.Empty : " coloured " + color) + Animated(go));
			}
			AudioSource source = go.GetComponent<AudioSource>();
			if (source != null && source.clip != null) {
				sb.AppendLine("  " + go.name + " sound " + source.clip.name + " at volume " + source.volume.ToString("0.###", CultureInfo.InvariantCulture));
			}
			if (go.GetComponent<AudioListener>() != null && !go.GetComponent<AudioListener>().enabled) {
				sb.AppendLine("  " + go.name + " listener off");
			}
			if (go.GetComponent<TOD_Sky>() != null) {
				sb.AppendLine("  " + go.name + " hour " + go.GetComponent<TOD_Sky>().Cycle.Hour.ToString(CultureInfo.InvariantCulture));
			}
		}
		foreach (KeyValuePair<Rect, string> label in GUI.labels) {
			sb.AppendLine("  label \"" + label.Value + "\" in " + label.Key);
		}
		return sb.ToString();
	}

	/// <summary>The model's animator values that are not 0: the stand-in's picture of its animation.</summary>
	static string Animated (GameObject go) {
		StringBuilder sb = new StringBuilder();
		Animator anim = go.GetComponent<Animator>();
		if (anim != null) {
			foreach (KeyValuePair<string, float> value in anim.floats) {
				if (value.Value != 0) {
					sb.Append(" " + value.Key + " " + value.Value.ToString(CultureInfo.InvariantCulture));
				}
			}
		}
		return sb.ToString();
	}

	static void PrintChat () {
		foreach (GameObject go in Engine.AllObjects()) {
			GUIText text = go.GetComponent<GUIText>();
			if (text != null && go.GetComponent<ChatTextLine>() != null && printedChat.Add(text)) {
				Output.WriteLine("chat: " + text.text);
			}
		}
	}
}
