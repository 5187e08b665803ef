// Stand-in for the Unity engine's Transform (headless): parent and children, local and world
// position, rotation and scale with real quaternion maths.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent {
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		public void SetParent (Transform newParent, bool worldPositionStays) {
			Vector3 worldPos = position;
			Quaternion worldRot = rotation;
			if ((object)parentTransform != null) {
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if ((object)newParent != null) {
				newParent.children.Add(this);
				if (newParent.gameObject.isAsset) {
					gameObject.isAsset = true;
				}
			}
			// Only position and rotation are kept; Unity's SetParent with worldPositionStays also
			// changes localScale so that the lossy scale stays the same.
			if (worldPositionStays) {
				position = worldPos;
				rotation = worldRot;
			}
			if ((object)newParent != null && newParent.gameObject.activeInHierarchy && !Engine.Building && !gameObject.isAsset) {
				Engine.AwakeHierarchy(gameObject);
			}
		}

		public Transform root {
			get {
				Transform t = this;
				while ((object)t.parentTransform != null) {
					t = t.parentTransform;
				}
				return t;
			}
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild (int index) {
			return children[index];
		}

		/// <summary>A child by name, or a descendant by a path such as "A/B".</summary>
		public Transform Find (string name) {
			Transform t = this;
			foreach (string part in name.Split('/')) {
				Transform next = null;
				foreach (Transform child in t.children) {
					if (child.name == part && !child.gameObject.destroyed) {
						next = child;
						break;
					}
				}
				if ((object)next == null) {
					return null;
				}
				t = next;
			}
			return t;
		}

		public IEnumerator GetEnumerator () {
			return children.ToArray().GetEnumerator();
		}

		public Vector3 lossyScale {
			get {
				Vector3 s = localScale;
				if ((object)parentTransform != null) {
					s = Vector3.Scale(parentTransform.lossyScale, s);
				}
				return s;
			}
		}

		public Vector3 position {
			get {
				if ((object)parentTransform == null) {
					return localPosition;
				}
				return parentTransform.TransformPoint(localPosition);
			}
			set {
				if ((object)parentTransform == null) {
					localPosition = value;
				} else {
					localPosition = parentTransform.InverseTransformPoint(value);
				}
			}
		}

		public Quaternion rotation {
			get {
				if ((object)parentTransform == null) {
					return localRotation;
				}
				return parentTransform.rotation * localRotation;
			}
			set {
				if ((object)parentTransform == null) {
					localRotation = value;
				} else {
					localRotation = Quaternion.Inverse(parentTransform.rotation) * value;
				}
			}
		}

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		/// <summary>
		/// Scales by the whole lossy scale before one world rotation. Unity applies each level's
		/// scale in that level's own frame, so a non-uniform parent scale over a rotated child
		/// gives other points.
		/// </summary>
		public Vector3 TransformPoint (Vector3 point) {
			return position + rotation * Vector3.Scale(lossyScale, point);
		}

		public Vector3 InverseTransformPoint (Vector3 point) {
			Vector3 local = Quaternion.Inverse(rotation) * (point - position);
			Vector3 s = lossyScale;
			return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
		}

		/// <summary>Moves in the transform's own space, as Unity's default Space.Self does.</summary>
		public void Translate (Vector3 translation) {
			position = position + rotation * translation;
		}
	}
}
