using System;
using UnityEngine;

/// <summary>
/// The host's scene-building helpers. Objects are blank placeholders carrying the game's
/// components; GUI positions are viewport fractions, as Unity's old GUI elements use them.
/// </summary>
public static class Build {
	public static GameObject Obj (string name, Transform parent, Vector3 localPosition, params Type[] components) {
		GameObject go = new GameObject(name);
		if (parent != null) {
			go.transform.SetParent(parent, false);
		}
		go.transform.localPosition = localPosition;
		foreach (Type t in components) {
			go.AddComponent(t);
		}
		return go;
	}

	public static GameObject Obj (string name, params Type[] components) {
		return Obj(name, null, Vector3.zero, components);
	}

	/// <summary>A prefab: an object kept out of the scene, copied by Instantiate.</summary>
	public static GameObject Prefab (string name, params Type[] components) {
		GameObject go = Obj(name, components);
		Engine.MakePrefab(go);
		return go;
	}

	public static Texture2D Tex (string path) {
		return (Texture2D)Resources.Load(path, typeof(Texture2D));
	}

	/// <summary>A GUITexture of the given viewport size, centred on (x, y) of its parent.</summary>
	public static GameObject Gui (string name, Transform parent, float x, float y, float w, float h, string texture, params Type[] components) {
		GameObject go = Obj(name, parent, new Vector3(x, y, 1), components);
		go.transform.localScale = new Vector3(w, h, 1);
		GUITexture gt = go.GetComponent<GUITexture>();
		if (gt == null) {
			gt = go.AddComponent<GUITexture>();
		}
		gt.texture = Tex(texture);
		return go;
	}

	public static GameObject Text (string name, Transform parent, float x, float y, string text, params Type[] components) {
		GameObject go = Obj(name, parent, new Vector3(x, y, 2), components);
		GUIText gt = go.GetComponent<GUIText>();
		if (gt == null) {
			gt = go.AddComponent<GUIText>();
		}
		gt.text = text;
		return go;
	}

	/// <summary>A GUI button: a texture with ButtonEffect and its action scripts.</summary>
	public static GameObject Button (string name, Transform parent, float x, float y, string texture, params Type[] actions) {
		GameObject go = Gui(name, parent, x, y, 0.12f, 0.08f, texture, typeof(ButtonEffect));
		go.GetComponent<ButtonEffect>().texture = go.GetComponent<GUITexture>().texture as Texture2D;
		foreach (Type t in actions) {
			go.AddComponent(t);
		}
		return go;
	}

	/// <summary>A 3D object the player sees: a box collider and a renderer.</summary>
	public static GameObject Solid (string name, Transform parent, Vector3 localPosition, Vector3 size, params Type[] components) {
		GameObject go = Obj(name, parent, localPosition, typeof(BoxCollider), typeof(MeshRenderer), typeof(MeshFilter));
		go.transform.localScale = size;
		foreach (Type t in components) {
			go.AddComponent(t);
		}
		return go;
	}
}
