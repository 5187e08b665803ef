// Stand-in for the Unity engine's object model (headless, in-process): Object, GameObject,
// Component, Behaviour and MonoBehaviour, with the members the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute {
		public Type required;
		public RequireComponent (Type _required) { required = _required; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class Object {
		string objectName = string.Empty;
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		internal virtual bool IsDestroyed { get { return destroyed; } }

		static bool IsNull (Object o) {
			return (object)o == null || o.IsDestroyed;
		}

		public static bool operator == (Object a, Object b) {
			bool aNull = IsNull(a), bNull = IsNull(b);
			if (aNull || bNull) {
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		public static implicit operator bool (Object o) {
			return !IsNull(o);
		}

		public override bool Equals (object other) {
			Object o = other as Object;
			if (o == null && other != null) {
				return false;
			}
			return this == o;
		}

		public override int GetHashCode () {
			return base.GetHashCode();
		}

		/// <summary>Destroys the object at the end of the frame; a null or destroyed object is ignored.</summary>
		public static void Destroy (Object obj) {
			if (!IsNull(obj)) {
				Engine.ScheduleDestroy(obj);
			}
		}

		/// <summary>
		/// Here any object, child or not, marks its whole hierarchy's root. Unity applies
		/// DontDestroyOnLoad only to root objects and warns for a child.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject;
			if ((object)go == null && target is Component) {
				go = ((Component)target).gameObject;
			}
			if ((object)go != null) {
				go.transform.root.gameObject.keptOnLoad = true;
			}
		}

		public static Object Instantiate (Object original) {
			return Cloner.Clone(original, null, null);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			return Cloner.Clone(original, position, rotation);
		}

		public static T Instantiate<T> (T original) where T : Object {
			return (T)Cloner.Clone(original, null, null);
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool isAsset;
		internal bool keptOnLoad;
		Transform ownTransform;

		public string tag = "Untagged";

		public GameObject (string name) {
			this.name = name;
			ownTransform = new Transform();
			ownTransform.go = this;
			components.Add(ownTransform);
			Engine.Register(this);
		}

		public Transform transform { get { return ownTransform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfFlag; } }

		public bool activeInHierarchy {
			get {
				if (destroyed || !activeSelfFlag) {
					return false;
				}
				Transform p = ownTransform.parent;
				return (object)p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive (bool value) {
			if (activeSelfFlag == value) {
				return;
			}
			activeSelfFlag = value;
			if (value && activeInHierarchy) {
				Engine.AwakeHierarchy(this);
			} else if (!value) {
				Engine.StopCoroutinesIn(this);
			}
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent (Type type) {
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true)) {
				if (GetComponent(req.required) == null) {
					AddComponent(req.required);
				}
			}
			Component c = Cloner.NewComponent(type);
			c.go = this;
			components.Add(c);
			if (!Engine.Building && !isAsset && activeInHierarchy) {
				Engine.AwakeComponent(c);
			}
			return c;
		}

		public Component GetComponent (Type type) {
			foreach (Component c in components) {
				if (!c.destroyed && type.IsInstanceOfType(c)) {
					return c;
				}
			}
			return null;
		}

		public T GetComponent<T> () {
			foreach (Component c in components) {
				if (!c.destroyed && c is T) {
					return (T)(object)c;
				}
			}
			return default(T);
		}

		public T[] GetComponents<T> () {
			List<T> found = new List<T>();
			foreach (Component c in components) {
				if (!c.destroyed && c is T) {
					found.Add((T)(object)c);
				}
			}
			return found.ToArray();
		}

		public T GetComponentInChildren<T> () {
			return GetComponentInChildren<T>(false);
		}

		public T GetComponentInChildren<T> (bool includeInactive) {
			T[] all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}

		public T[] GetComponentsInChildren<T> () {
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T> (bool includeInactive) {
			List<T> found = new List<T>();
			CollectInChildren(this, includeInactive, found);
			return found.ToArray();
		}

		static void CollectInChildren<T> (GameObject go, bool includeInactive, List<T> found) {
			if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) {
				return;
			}
			foreach (Component c in go.components) {
				if (!c.destroyed && c is T) {
					found.Add((T)(object)c);
				}
			}
			foreach (Transform child in go.transform.children.ToArray()) {
				CollectInChildren(child.gameObject, includeInactive, found);
			}
		}

		public void SendMessage (string methodName) {
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, object value, SendMessageOptions options) {
			bool received = activeInHierarchy && Engine.Deliver(this, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.LogError(name + ": no script answers " + methodName);
			}
		}

		public void BroadcastMessage (string methodName) {
			BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage (string methodName, SendMessageOptions options) {
			BroadcastMessage(methodName, null, options);
		}

		public void BroadcastMessage (string methodName, object parameter, SendMessageOptions options) {
			bool received = BroadcastIn(this, methodName, parameter);
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.LogError(name + " and its children: no script answers " + methodName);
			}
		}

		static bool BroadcastIn (GameObject go, string methodName, object parameter) {
			if (!go.activeInHierarchy) {
				return false;
			}
			bool received = Engine.Deliver(go, methodName, parameter);
			foreach (Transform child in go.transform.children.ToArray()) {
				received |= BroadcastIn(child.gameObject, methodName, parameter);
			}
			return received;
		}

		/// <summary>An active object of the loaded scene by name, or by a path such as "A/B".</summary>
		public static GameObject Find (string name) {
			string[] path = name.Split('/');
			foreach (GameObject go in Engine.SceneObjects()) {
				if (go.name == path[path.Length - 1] && go.activeInHierarchy && MatchesPath(go, path)) {
					return go;
				}
			}
			return null;
		}

		static bool MatchesPath (GameObject go, string[] path) {
			Transform t = go.transform;
			for (int i = path.Length - 1; i >= 0; i--) {
				if ((object)t == null || t.name != path[i]) {
					return false;
				}
				t = t.parent;
			}
			return path.Length == 1 || path[0] != string.Empty || (object)t == null;
		}

		public static GameObject FindWithTag (string tag) {
			GameObject[] all = FindGameObjectsWithTag(tag);
			return all.Length > 0 ? all[0] : null;
		}

		/// <summary>
		/// Any string is taken as a tag here, so a tag defined nowhere gives an empty array, and
		/// FindWithTag gives null. Unity throws a UnityException for a tag not defined in its tag
		/// manager.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in Engine.SceneObjects()) {
				if (go.tag == tag && go.activeInHierarchy) {
					found.Add(go);
				}
			}
			return found.ToArray();
		}
	}

	public class Component : Object {
		internal GameObject go;

		internal override bool IsDestroyed { get { return destroyed || (object)go == null || go.destroyed; } }

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }

		/// <summary>
		/// Read-only in this stub; Unity's Component.tag also has a setter that writes the
		/// GameObject's tag.
		/// </summary>
		public string tag { get { return go.tag; } }

		public override string name {
			get { return go.name; }
			set { go.name = value; }
		}

		/// <summary>The Unity 4 shortcut to the object's GUITexture.</summary>
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T> () { return go.GetComponent<T>(); }
		public T[] GetComponents<T> () { return go.GetComponents<T>(); }
		public T GetComponentInChildren<T> () { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T> () { return go.GetComponentsInChildren<T>(); }
		public void SendMessage (string methodName) { go.SendMessage(methodName); }
		public void BroadcastMessage (string methodName, SendMessageOptions options) { go.BroadcastMessage(methodName, options); }
	}

	public class Behaviour : Component {
		[SerializeField] bool enabledFlag = true;

		/// <summary>
		/// Setting this only stores the flag; Unity also calls OnEnable or OnDisable on the script
		/// when the value changes.
		/// </summary>
		public bool enabled {
			get { return enabledFlag; }
			set { enabledFlag = value; }
		}
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction {
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal float resumeTime;
		internal Coroutine waitingFor;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine) {
			return Engine.StartCoroutine(this, routine);
		}

		public void StopCoroutine (IEnumerator routine) {
			Engine.StopCoroutine(this, routine);
		}
	}
}
