// Stand-in for the Unity engine's services (headless, in-process): Time, Input, Screen,
// SystemInfo, Application, PlayerPrefs (in memory), Resources (registered prefabs and blank
// placeholder art), Debug and WWW.EscapeURL.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Return, Escape, KeypadEnter }

	public enum TouchPhase { Began, Stationary, Ended }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public enum DeviceType { Handheld, Desktop }

	public static class Time {
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float fixedDeltaTime = 0.02f;
		public static float fixedTime;

		internal static void Reset () {
			time = 0;
			deltaTime = 0;
			fixedTime = 0;
		}

		internal static void Advance (float dt) {
			deltaTime = dt;
			time += dt;
		}
	}

	/// <summary>Input as the host sets it: a press or release queued now is seen during the next frame.</summary>
	public static class Input {
		static readonly bool[] buttons = new bool[3];
		static readonly bool[] buttonsDown = new bool[3];
		static readonly bool[] buttonsUp = new bool[3];
		static readonly List<int> queuedPress = new List<int>();
		static readonly List<int> queuedRelease = new List<int>();
		static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
		static readonly List<KeyValuePair<KeyCode, bool>> queuedKeys = new List<KeyValuePair<KeyCode, bool>>();
		static Touch[] touchList = new Touch[0];

		public static Vector3 mousePosition;

		public static void PressMouse (int button) { queuedPress.Add(button); }
		public static void ReleaseMouse (int button) { queuedRelease.Add(button); }
		public static void PressKey (KeyCode key) { queuedKeys.Add(new KeyValuePair<KeyCode, bool>(key, true)); }
		public static void ReleaseKey (KeyCode key) { queuedKeys.Add(new KeyValuePair<KeyCode, bool>(key, false)); }
		public static void SetTouches (params Touch[] touches) { touchList = touches; }

		internal static void Reset () {
			for (int i = 0; i < 3; i++) {
				buttons[i] = buttonsDown[i] = buttonsUp[i] = false;
			}
			queuedPress.Clear();
			queuedRelease.Clear();
			keysUp.Clear();
			queuedKeys.Clear();
			touchList = new Touch[0];
			mousePosition = Vector3.zero;
		}

		internal static void BeginFrame () {
			for (int i = 0; i < 3; i++) {
				buttonsDown[i] = buttonsUp[i] = false;
			}
			foreach (int b in queuedPress) {
				buttons[b] = buttonsDown[b] = true;
			}
			foreach (int b in queuedRelease) {
				buttons[b] = false;
				buttonsUp[b] = true;
			}
			queuedPress.Clear();
			queuedRelease.Clear();
			keysUp.Clear();
			foreach (KeyValuePair<KeyCode, bool> k in queuedKeys) {
				if (!k.Value) {
					keysUp.Add(k.Key);
				}
			}
			queuedKeys.Clear();
		}

		public static bool GetMouseButton (int button) { return buttons[button]; }
		public static bool GetMouseButtonDown (int button) { return buttonsDown[button]; }
		public static bool GetMouseButtonUp (int button) { return buttonsUp[button]; }
		public static bool GetKeyUp (KeyCode key) { return keysUp.Contains(key); }
		public static int touchCount { get { return touchList.Length; } }
		public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
	}

	public static class Screen {
		public static int width { get; private set; }
		public static int height { get; private set; }
		public static bool lockCursor;

		static Screen () {
			width = 1280;
			height = 720;
		}

		/// <summary>
		/// Applies at once and ignores fullscreen; Unity also switches the fullscreen mode and
		/// applies the change only after the current frame ends.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	/// <summary>A desktop unless a test says otherwise.</summary>
	public static class SystemInfo {
		public static DeviceType deviceType = DeviceType.Desktop;
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		/// <summary>Not Android unless a test sets it.</summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool quitRequested { get; private set; }

		internal static void Reset () {
			loadedLevel = 0;
			loadedLevelName = string.Empty;
			platform = RuntimePlatform.LinuxPlayer;
			quitRequested = false;
		}

		public static void LoadLevel (string name) {
			Engine.RequestLoad(name);
		}

		/// <summary>
		/// Only writes the URL to the console; Unity opens it with the system's browser.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL: " + url);
		}

		/// <summary>
		/// Only sets a flag the host can read and prints a line, so the game keeps running; Unity's
		/// player shuts the application down.
		/// </summary>
		public static void Quit () {
			quitRequested = true;
			Console.WriteLine("Application.Quit: the game quits.");
		}
	}

	/// <summary>Kept in memory for the process, with Unity's defaults for missing keys.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key) {
			object v;
			return values.TryGetValue(key, out v) && v is int ? (int)v : 0;
		}
		public static float GetFloat (string key) {
			object v;
			return values.TryGetValue(key, out v) && v is float ? (float)v : 0f;
		}
		public static string GetString (string key) {
			object v;
			return values.TryGetValue(key, out v) && v is string ? (string)v : string.Empty;
		}
		public static void SetInt (string key, int value) { values[key] = value; }
		public static void SetFloat (string key, float value) { values[key] = value; }
		public static void SetString (string key, string value) { values[key] = value; }
		public static bool HasKey (string key) { return values.ContainsKey(key); }
		public static void DeleteAll () { values.Clear(); }
	}

	/// <summary>Prefabs the host registers under a path; art that nothing registered is a blank placeholder.</summary>
	public static class Resources {
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		public static void Register (string path, Object asset) {
			GameObject go = asset as GameObject;
			if ((object)go != null) {
				Engine.MarkAsset(go);
				go.keptOnLoad = true;
			}
			assets[path] = asset;
		}

		internal static void Reset () {
			assets.Clear();
		}

		public static Object Load (string path, Type systemTypeInstance) {
			Object asset;
			if (assets.TryGetValue(path, out asset)) {
				return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
			}
			// Unity gives null for a path with no asset. Here a missing texture or audio clip is
			// made up and cached, so a second Load gives the same object.
			if (systemTypeInstance == typeof(Texture2D) || systemTypeInstance == typeof(AudioClip)) {
				asset = (Object)Activator.CreateInstance(systemTypeInstance);
				asset.name = path.Substring(path.LastIndexOf('/') + 1);
				assets[path] = asset;
				return asset;
			}
			return null;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.Error.WriteLine(message);
		}

		public static void LogError (object message) {
			Engine.ErrorCount++;
			Console.Error.WriteLine("Error: " + message);
		}

		public static void LogException (Exception exception) {
			Engine.ErrorCount++;
			Console.Error.WriteLine(exception.GetType().Name + ": " + exception.Message + Environment.NewLine + exception.StackTrace);
		}

		public static void DrawRay (Vector3 start, Vector3 dir) { }
		public static void DrawLine (Vector3 start, Vector3 end, Color color) { }
	}

	public class WWW {
		/// <summary>Escapes as Unity does: space becomes '+', other reserved characters %XX.</summary>
		public static string EscapeURL (string s) {
			return System.Net.WebUtility.UrlEncode(s);
		}
	}
}
