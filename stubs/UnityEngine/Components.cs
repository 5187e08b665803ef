// Stand-in for the Unity engine's built-in components (headless: nothing is drawn or heard):
// the old GUI elements and GUI.Label, colliders with raycasts and trigger events, the camera,
// renderers, meshes, the flat terrain, audio and animation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class AudioClip : Object { }

	[Serializable]
	public class Material {
		public Color color = Color.white;
	}

	public class GUIElement : Behaviour {
		/// <summary>Is the screen point (pixels, origin bottom left) inside the element's screen rectangle?</summary>
		public bool HitTest (Vector3 screenPosition) {
			return GetScreenRect().Contains(screenPosition);
		}

		public virtual Rect GetScreenRect () {
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width, p.y * Screen.height, 0, 0);
		}
	}

	public class GUITexture : GUIElement {
		public Texture texture;
		public Rect pixelInset;

		/// <summary>Centred on the viewport position, sized by the scale, offset by the pixel inset, as in Unity.</summary>
		public override Rect GetScreenRect () {
			Vector3 p = transform.position;
			Vector3 s = transform.lossyScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width - w * 0.5f + pixelInset.x, p.y * Screen.height - h * 0.5f + pixelInset.y, w + pixelInset.width, h + pixelInset.height);
		}
	}

	public class GUIText : GUIElement {
		public string text = string.Empty;
		public Color color = Color.white;
		public int fontSize;

		/// <summary>Anchored at its upper left corner, about half a font size wide a character.</summary>
		public override Rect GetScreenRect () {
			Vector3 p = transform.position;
			float size = fontSize > 0 ? fontSize : 16;
			float w = Math.Max(1, text.Length) * size * 0.5f;
			return new Rect(p.x * Screen.width, p.y * Screen.height - size, w, size);
		}
	}

	public static class GUI {
		/// <summary>The labels drawn in the last frame's OnGUI, with their rectangles.</summary>
		public static readonly List<KeyValuePair<Rect, string>> labels = new List<KeyValuePair<Rect, string>>();

		public static void Label (Rect position, string text) {
			labels.Add(new KeyValuePair<Rect, string>(position, text));
		}
	}

	public struct RaycastHit {
		public Collider collider { get; internal set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
		public float distance { get; internal set; }
	}

	/// <summary>An axis-aligned box: the transform's position, sized by its scale (and a box collider's size).</summary>
	public class Collider : Component {
		public bool enabled = true;
		public bool isTrigger;

		public Bounds bounds {
			get {
				BoxCollider box = this as BoxCollider;
				if (box == null) {
					return new Bounds(transform.position, Abs(transform.lossyScale));
				}
				return new Bounds(transform.position, Abs(Vector3.Scale(transform.lossyScale, box.size)));
			}
		}

		static Vector3 Abs (Vector3 v) {
			return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));
		}

		internal bool Live { get { return enabled && !IsDestroyed && !gameObject.isAsset && gameObject.activeInHierarchy; } }
	}

	public class BoxCollider : Collider {
		public Vector3 size = Vector3.one;
	}

	public static class Physics {
		static HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();

		internal static void Reset () {
			touching.Clear();
		}

		static List<Collider> Colliders () {
			List<Collider> list = new List<Collider>();
			foreach (GameObject go in Engine.SceneObjects()) {
				foreach (Collider c in go.GetComponents<Collider>()) {
					if (c.Live) {
						list.Add(c);
					}
				}
			}
			return list;
		}

		public static bool Raycast (Ray ray, out RaycastHit hitInfo) {
			return Raycast(ray.origin, ray.direction, out hitInfo, Mathf.Infinity);
		}

		/// <summary>The nearest enabled collider of an active object along the ray.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			Ray ray = new Ray(origin, direction);
			float best = maxDistance;
			bool hit = false;
			foreach (Collider c in Colliders()) {
				float d;
				if (c.bounds.IntersectRay(ray, out d) && d <= best) {
					best = d;
					hit = true;
					hitInfo.collider = c;
					hitInfo.distance = d;
					hitInfo.point = ray.GetPoint(d);
					hitInfo.normal = Normal(c.bounds, hitInfo.point);
				}
			}
			return hit;
		}

		static Vector3 Normal (Bounds b, Vector3 p) {
			Vector3 d = p - b.center;
			Vector3 e = b.extents;
			float nx = e.x == 0 ? 0 : Math.Abs(d.x / e.x), ny = e.y == 0 ? 0 : Math.Abs(d.y / e.y), nz = e.z == 0 ? 0 : Math.Abs(d.z / e.z);
			if (nx >= ny && nx >= nz) {
				return new Vector3(Math.Sign(d.x), 0, 0);
			}
			if (ny >= nz) {
				return new Vector3(0, Math.Sign(d.y), 0);
			}
			return new Vector3(0, 0, Math.Sign(d.z));
		}

		/// <summary>A fixed step: OnTriggerEnter/OnTriggerExit to both objects where a trigger starts or stops overlapping.</summary>
		internal static void Step () {
			List<Collider> all = Colliders();
			HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++) {
				for (int j = i + 1; j < all.Count; j++) {
					Collider a = all[i], b = all[j];
					if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && a.bounds.Intersects(b.bounds)) {
						now.Add(new KeyValuePair<Collider, Collider>(a, b));
					}
				}
			}
			foreach (KeyValuePair<Collider, Collider> pair in now) {
				if (!touching.Contains(pair)) {
					Engine.Deliver(pair.Key.gameObject, "OnTriggerEnter", pair.Value);
					Engine.Deliver(pair.Value.gameObject, "OnTriggerEnter", pair.Key);
				}
			}
			foreach (KeyValuePair<Collider, Collider> pair in touching) {
				if (!now.Contains(pair)) {
					if (!pair.Key.IsDestroyed) {
						Engine.Deliver(pair.Key.gameObject, "OnTriggerExit", pair.Value);
					}
					if (!pair.Value.IsDestroyed) {
						Engine.Deliver(pair.Value.gameObject, "OnTriggerExit", pair.Key);
					}
				}
			}
			touching = now;
		}
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60f;
		public float farClipPlane = 1000f;

		/// <summary>The active, enabled camera tagged MainCamera.</summary>
		public static Camera main {
			get {
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera")) {
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) {
						return c;
					}
				}
				return null;
			}
		}

		float TanHalf { get { return (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }
		float Aspect { get { return (float)Screen.width / Screen.height; } }

		/// <summary>A perspective ray from the camera through the screen point.</summary>
		public Ray ScreenPointToRay (Vector3 position) {
			float x = (position.x / Screen.width * 2f - 1f) * TanHalf * Aspect;
			float y = (position.y / Screen.height * 2f - 1f) * TanHalf;
			return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1f));
		}

		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float x = local.x / (local.z * TanHalf * Aspect);
			float y = local.y / (local.z * TanHalf);
			return new Vector3((x + 1f) * 0.5f * Screen.width, (y + 1f) * 0.5f * Screen.height, local.z);
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();

		public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
	}

	public class MeshRenderer : Renderer { }

	public class Mesh {
		public Bounds bounds = new Bounds(Vector3.zero, Vector3.one);
	}

	/// <summary>Every mesh is the unit cube.</summary>
	public class MeshFilter : Component {
		public Mesh mesh = new Mesh();
	}

	/// <summary>A flat terrain at its transform's height.</summary>
	public class Terrain : Behaviour {
		public static Terrain activeTerrain {
			get {
				foreach (GameObject go in Engine.SceneObjects()) {
					Terrain t = go.GetComponent<Terrain>();
					if (t != null && go.activeInHierarchy) {
						return t;
					}
				}
				return null;
			}
		}

		public float SampleHeight (Vector3 worldPosition) {
			return transform.position.y;
		}
	}

	public class AudioListener : Behaviour { }

	public class AudioSource : Behaviour {
		public AudioClip clip;
		[SerializeField] float volumeLevel = 1f;
		public bool loop;

		/// <summary>Kept within 0..1, as in Unity.</summary>
		public float volume {
			get { return volumeLevel; }
			set { volumeLevel = Mathf.Clamp01(value); }
		}

		public void Play () { }
	}

	public class Animator : Behaviour {
		/// <summary>The values set, for the host to show.</summary>
		public readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public void SetFloat (string name, float value) { floats[name] = value; }
		public float GetFloat (string name) { float v; floats.TryGetValue(name, out v); return v; }
	}

	public class Animation : Behaviour {
		public void CrossFade (string animation) { }
		public void PlayQueued (string animation) { }
	}
}
