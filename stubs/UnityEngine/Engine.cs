// Stand-in for the Unity engine's player loop (headless, in-process): the scene registry, the
// frame loop with Unity's order of messages, coroutines, end-of-frame destroys and scene loads.
// The host (example/) and the tests drive it; the game's scripts never call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Every created object sits in one list that the frame loop walks. Build, and scene loads
	/// through it, wakes the new active objects together. Frame then calls Start, fixed steps,
	/// Update, coroutines, LateUpdate and OnGUI by reflection. Queued destroys and a requested
	/// scene load run only after OnGUI. Cloner serves Instantiate by copying a hierarchy into the
	/// same list.
	/// </summary>
	public static class Engine {
		public const float FrameTime = 0.02f;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<string, KeyValuePair<int, Action>> scenes = new Dictionary<string, KeyValuePair<int, Action>>();
		static readonly Dictionary<string, MethodInfo[]> methodCache = new Dictionary<string, MethodInfo[]>();
		static string pendingScene;

		/// <summary>True while a scene is being built: its objects wake together once it is done.</summary>
		public static bool Building { get; internal set; }

		/// <summary>Script errors written to standard error since the last Reset.</summary>
		public static int ErrorCount;

		/// <summary>Called after every frame (the host prints chat lines from it).</summary>
		public static event Action FrameEnded;

		/// <summary>Forgets every object, scene, prefab, setting and input: a process just started.</summary>
		public static void Reset () {
			foreach (GameObject go in objects) {
				go.destroyed = true;
				foreach (Component c in go.components) {
					c.destroyed = true;
				}
			}
			objects.Clear();
			toDestroy.Clear();
			coroutines.Clear();
			scenes.Clear();
			pendingScene = null;
			FrameEnded = null;
			ErrorCount = 0;
			Time.Reset();
			Input.Reset();
			Resources.Reset();
			PlayerPrefs.DeleteAll();
			GUI.labels.Clear();
			Physics.Reset();
			PhotonNetwork.Reset();
			Application.Reset();
			Screen.SetResolution(1280, 720, false);
			SystemInfo.deviceType = DeviceType.Desktop;
		}

		public static void RegisterScene (string name, int buildIndex, Action build) {
			scenes[name] = new KeyValuePair<int, Action>(buildIndex, build);
		}

		internal static void RequestLoad (string name) {
			pendingScene = name;
		}

		/// <summary>Destroys what is not kept on load, builds the named scene and wakes it.</summary>
		public static void LoadSceneNow (string name) {
			KeyValuePair<int, Action> scene;
			if (!scenes.TryGetValue(name, out scene)) {
				Debug.LogError("no scene named " + name + " is registered");
				return;
			}
			foreach (GameObject go in objects.ToArray()) {
				if (!go.transform.root.gameObject.keptOnLoad) {
					DestroyNow(go);
				}
			}
			Application.loadedLevel = scene.Key;
			Application.loadedLevelName = name;
			Physics.Reset();
			Build(scene.Value);
		}

		/// <summary>Runs a builder of objects, then wakes every new active object together.</summary>
		public static void Build (Action build) {
			int first = objects.Count;
			Building = true;
			try {
				build();
			} finally {
				Building = false;
			}
			foreach (GameObject go in objects.GetRange(first, objects.Count - first)) {
				if (!go.isAsset && go.activeInHierarchy) {
					AwakeObject(go);
				}
			}
		}

		internal static void Register (GameObject go) {
			objects.Add(go);
		}

		internal static IEnumerable<GameObject> SceneObjects () {
			foreach (GameObject go in objects.ToArray()) {
				if (!go.isAsset && !go.destroyed) {
					yield return go;
				}
			}
		}

		public static GameObject[] AllObjects () {
			return new List<GameObject>(SceneObjects()).ToArray();
		}

		internal static void AwakeHierarchy (GameObject go) {
			if (go.isAsset || go.destroyed || !go.activeInHierarchy) {
				return;
			}
			AwakeObject(go);
			foreach (Transform child in go.transform.children.ToArray()) {
				AwakeHierarchy(child.gameObject);
			}
		}

		static void AwakeObject (GameObject go) {
			foreach (Component c in go.components.ToArray()) {
				AwakeComponent(c);
			}
		}

		internal static void AwakeComponent (Component c) {
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !mb.awoken && !mb.destroyed) {
				mb.awoken = true;
				Call(mb, "Awake");
			}
		}

		/// <summary>Runs one frame of FrameTime seconds.</summary>
		public static void Frame () {
			Input.BeginFrame();
			Time.Advance(FrameTime);
			foreach (MonoBehaviour mb in Scripts()) {
				if (!mb.started && mb.enabled) {
					mb.started = true;
					Call(mb, "Start");
				}
			}
			while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 0.0001f) {
				Time.fixedTime += Time.fixedDeltaTime;
				RunMessage("FixedUpdate");
				Physics.Step();
			}
			RunMessage("Update");
			RunCoroutines();
			RunMessage("LateUpdate");
			PhotonNetwork.Serialize();
			GUI.labels.Clear();
			RunMessage("OnGUI");
			foreach (Object o in toDestroy.ToArray()) {
				DestroyNow(o);
			}
			toDestroy.Clear();
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				LoadSceneNow(name);
			}
			if (FrameEnded != null) {
				FrameEnded();
			}
		}

		public static void Run (float seconds) {
			int frames = (int)Math.Round(seconds / FrameTime);
			for (int i = 0; i < frames && !Application.quitRequested; i++) {
				Frame();
			}
		}

		static List<MonoBehaviour> Scripts () {
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in SceneObjects()) {
				if (!go.activeInHierarchy) {
					continue;
				}
				foreach (Component c in go.components) {
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && mb.awoken && !mb.destroyed) {
						list.Add(mb);
					}
				}
			}
			return list;
		}

		static void RunMessage (string message) {
			foreach (MonoBehaviour mb in Scripts()) {
				if (mb.started && mb.enabled && mb.go.activeInHierarchy && !mb.IsDestroyed) {
					Call(mb, message);
				}
			}
		}

		static MethodInfo[] Methods (Type type, string name) {
			string key = type.FullName + ":" + name;
			MethodInfo[] found;
			if (!methodCache.TryGetValue(key, out found)) {
				List<MethodInfo> list = new List<MethodInfo>();
				for (Type t = type; t != null && t != typeof(object); t = t.BaseType) {
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (m.Name == name) {
							list.Add(m);
						}
					}
				}
				found = list.ToArray();
				methodCache[key] = found;
			}
			return found;
		}

		static void Call (MonoBehaviour mb, string name) {
			foreach (MethodInfo m in Methods(mb.GetType(), name)) {
				if (m.GetParameters().Length == 0) {
					Invoke(mb, m, new object[0]);
					return;
				}
			}
		}

		/// <summary>Calls a message's receivers on every script of the object; false where none has one.</summary>
		internal static bool Deliver (GameObject go, string name, object value) {
			bool received = false;
			foreach (Component c in go.components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.destroyed) {
					continue;
				}
				MethodInfo[] methods = Methods(mb.GetType(), name);
				MethodInfo chosen = null;
				foreach (MethodInfo m in methods) {
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && value != null && ps[0].ParameterType.IsInstanceOfType(value)) {
						chosen = m;
						break;
					}
					if (ps.Length == 0 && chosen == null) {
						chosen = m;
					}
				}
				if (chosen != null) {
					received = true;
					Invoke(mb, chosen, chosen.GetParameters().Length == 0 ? new object[0] : new object[] { value });
				}
			}
			return received;
		}

		/// <summary>Calls a method; a thrown exception is written to standard error and the frame goes on.</summary>
		internal static object Invoke (MonoBehaviour mb, MethodInfo m, object[] args) {
			try {
				object result = m.Invoke(mb, args);
				IEnumerator routine = result as IEnumerator;
				if (routine != null) {
					StartCoroutine(mb, routine);
				}
				return result;
			} catch (TargetInvocationException e) {
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine) {
			Coroutine co = new Coroutine();
			co.owner = owner;
			co.routine = routine;
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutine (MonoBehaviour owner, IEnumerator routine) {
			foreach (Coroutine co in coroutines) {
				if (co.owner == owner && co.routine == routine) {
					co.done = true;
				}
			}
		}

		internal static void StopCoroutinesIn (GameObject go) {
			foreach (Coroutine co in coroutines) {
				if (!co.owner.go.activeInHierarchy) {
					co.done = true;
				}
			}
		}

		static void RunCoroutines () {
			foreach (Coroutine co in coroutines.ToArray()) {
				if (co.done) {
					continue;
				}
				if (co.owner.IsDestroyed || !co.owner.go.activeInHierarchy) {
					co.done = true;
					continue;
				}
				if (co.waitingFor != null && !co.waitingFor.done) {
					continue;
				}
				if (Time.time + 0.0001f < co.resumeTime) {
					continue;
				}
				Step(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		static void Step (Coroutine co) {
			co.waitingFor = null;
			co.resumeTime = 0;
			while (co.stack.Count > 0 && !co.done) {
				IEnumerator top = co.stack.Peek();
				bool more;
				try {
					more = top.MoveNext();
				} catch (Exception e) {
					Debug.LogException(e);
					co.done = true;
					return;
				}
				if (!more) {
					co.stack.Pop();
					continue;
				}
				object current = top.Current;
				WaitForSeconds wait = current as WaitForSeconds;
				if (wait != null) {
					co.resumeTime = Time.time + wait.seconds;
					return;
				}
				Coroutine other = current as Coroutine;
				if (other != null) {
					co.waitingFor = other;
					return;
				}
				IEnumerator nested = current as IEnumerator;
				if (nested != null) {
					co.stack.Push(nested);
					continue;
				}
				// Any other yielded value, such as null, a WaitForFixedUpdate or a
				// WaitForEndOfFrame, resumes on the next frame after Update. Unity resumes
				// WaitForFixedUpdate after the fixed step and WaitForEndOfFrame at the end of the
				// frame.
				return;
			}
			co.done = true;
		}

		internal static void ScheduleDestroy (Object obj) {
			if (!toDestroy.Contains(obj)) {
				toDestroy.Add(obj);
			}
		}

		/// <summary>
		/// Destroying never calls OnDisable or OnDestroy on the scripts it marks, unlike Unity,
		/// which calls them on a destroyed object's active scripts.
		/// </summary>
		static void DestroyNow (Object obj) {
			GameObject go = obj as GameObject;
			if ((object)go != null) {
				if (go.destroyed) {
					return;
				}
				foreach (Transform child in go.transform.children.ToArray()) {
					DestroyNow(child.gameObject);
				}
				go.destroyed = true;
				foreach (Component c in go.components) {
					c.destroyed = true;
				}
				Transform parent = go.transform.parent;
				if ((object)parent != null) {
					parent.children.Remove(go.transform);
				}
				objects.Remove(go);
				return;
			}
			Component comp = obj as Component;
			if ((object)comp != null && !(comp is Transform)) {
				comp.destroyed = true;
				comp.go.components.Remove(comp);
			}
		}

		/// <summary>Makes an object and its children a prefab: out of the scene, never woken, kept across loads.</summary>
		public static void MakePrefab (GameObject go) {
			MarkAsset(go);
		}

		internal static void MarkAsset (GameObject go) {
			go.isAsset = true;
			foreach (Transform child in go.transform.children) {
				MarkAsset(child.gameObject);
			}
		}
	}

	/// <summary>Instantiate: copies a hierarchy with its components' serialized fields, remapping
	/// references that point inside the copied hierarchy to the copy.</summary>
	internal static class Cloner {
		internal static Component NewComponent (Type type) {
			ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (ctor != null) {
				return (Component)ctor.Invoke(null);
			}
			return (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
		}

		internal static Object Clone (Object original, Vector3? position, Quaternion? rotation) {
			GameObject source = original as GameObject;
			if ((object)source == null && original is Component) {
				source = ((Component)original).gameObject;
			}
			// Only GameObjects and Components are copied; any other Object comes back as the same
			// instance, whereas Unity's Instantiate returns a new copy of it.
			if ((object)source == null) {
				return original;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			bool wasBuilding = Engine.Building;
			Engine.Building = true;
			GameObject copy;
			try {
				copy = CopyObject(source, null, map);
			} finally {
				Engine.Building = wasBuilding;
			}
			copy.name = source.name + "(Clone)";
			if (position.HasValue) {
				copy.transform.position = position.Value;
				copy.transform.rotation = rotation.Value;
			}
			foreach (KeyValuePair<Object, Object> pair in map) {
				if (pair.Key is Component && !(pair.Key is Transform)) {
					CopyFields(pair.Key, pair.Value, map);
				}
			}
			if (!wasBuilding) {
				Engine.AwakeHierarchy(copy);
			}
			if (original is Component) {
				return map[original];
			}
			return copy;
		}

		static GameObject CopyObject (GameObject source, Transform parent, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject(source.name);
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.tag = source.tag;
			copy.activeSelfFlag = source.activeSelfFlag;
			if ((object)parent != null) {
				copy.transform.SetParent(parent, false);
			}
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components) {
				if (c is Transform || c.destroyed) {
					continue;
				}
				Component cc = NewComponent(c.GetType());
				cc.go = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.children) {
				CopyObject(child.gameObject, copy.transform, map);
			}
			return copy;
		}

		static void CopyFields (Object from, Object to, Dictionary<Object, Object> map) {
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					// Public fields marked NonSerialized are still copied here, whereas Unity's
					// Instantiate leaves them at the value the new instance gets on construction.
					if (f.IsInitOnly || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false))) {
						continue;
					}
					f.SetValue(to, CopyValue(f.GetValue(from), map));
				}
			}
		}

		static object CopyValue (object value, Dictionary<Object, Object> map) {
			Object obj = value as Object;
			if ((object)obj != null) {
				Object mapped;
				return map.TryGetValue(obj, out mapped) ? mapped : obj;
			}
			Array array = value as Array;
			if (array != null) {
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) {
					copy.SetValue(CopyValue(copy.GetValue(i), map), i);
				}
				return copy;
			}
			IList list = value as IList;
			if (list != null && value.GetType().IsGenericType) {
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list) {
					copy.Add(CopyValue(item, map));
				}
				return copy;
			}
			// A Serializable class is copied shallowly, so objects nested inside it stay shared
			// with the original and its references are not remapped, whereas Unity's Instantiate
			// copies nested serialized data by value.
			if (value != null && value.GetType().IsDefined(typeof(SerializableAttribute), false) && !value.GetType().IsValueType && !(value is string)) {
				MethodInfo clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
				return clone.Invoke(value, null);
			}
			return value;
		}
	}
}
