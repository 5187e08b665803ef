/*
 * Builds, at run time, a preview prefab and a placed prefab for each deployable item class, and
 * registers both under the Deployables and Deployed resource paths. Items named in Pieces become
 * building pieces, and their previews carry that entry's snap flags. The rest become free objects
 * sized from ObjectSizes, or a unit cube if unlisted. Placed foundations and panels get hidden
 * child snap boxes laid out through Child, which turns world-unit offsets and sizes into local
 * ones by dividing by the parent's scale. World only adds the terrain object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Building: for each deployable item its preview "Prefabs/Deployables/Deployable_&lt;ItemName&gt;"
/// and its placed object "Prefabs/Deployed/Deployed_&lt;ItemName&gt;", and the world's flat terrain.
/// Building pieces (the Building crafting tab) are 5-unit parts: a foundation stands 1.25 above the
/// terrain and carries the hidden snap boxes for the foundations beside it, its four walls and
/// the panel above them; a placed panel carries those of the panels beside it.
/// </summary>
public static class Building {
	/// <summary>
	/// Edge length of a foundation or panel in world units; snap boxes are offset by whole
	/// multiples of it, so a neighbour lands edge to edge.
	/// </summary>
	const float Size = 5f;
	/// <summary>
	/// Wall height; the wall boxes and the panel box above a foundation are stacked from it.
	/// </summary>
	const float WallHeight = 3f;
	/// <summary>
	/// The four horizontal neighbours; multiplied by Size they give the adjacent centres, e.g.
	/// Vector3.left * 5 = (-5, 0, 0).
	/// </summary>
	static readonly Vector3[] Sides = { Vector3.left, Vector3.right, Vector3.back, Vector3.forward };

	/// <summary>A building piece's size and the snap flags of its kind.</summary>
	class Piece {
		public Vector3 size;
		public bool stayOnFloor, dontNeedSnapping, snapToWallColliders, snapToFoundationColliders, snapToFoundation, snapToRoof, snapToPanelSides, snapToPanel, mustBeOnWall;
	}

	/// <summary>
	/// Keyed by the item's ItemName, so names must match exactly; an item not found here is built
	/// as a free object instead.
	/// </summary>
	static readonly Dictionary<string, Piece> Pieces = new Dictionary<string, Piece> {
		{ "Wooden foundation", new Piece { size = new Vector3(Size, Size, Size), stayOnFloor = true, dontNeedSnapping = true, snapToFoundationColliders = true } },
		{ "Foundation steps", new Piece { size = new Vector3(Size, Size, Size), snapToFoundationColliders = true } },
		{ "Wooden wall", new Piece { size = new Vector3(Size, WallHeight, 0.2f), snapToWallColliders = true } },
		{ "Wooden low wall", new Piece { size = new Vector3(Size, WallHeight / 2, 0.2f), snapToWallColliders = true } },
		{ "Wooden window wall", new Piece { size = new Vector3(Size, WallHeight, 0.2f), snapToWallColliders = true } },
		{ "Wooden door wall", new Piece { size = new Vector3(Size, WallHeight, 0.2f), snapToWallColliders = true } },
		{ "Wooden door", new Piece { size = new Vector3(1.5f, WallHeight, 0.1f), mustBeOnWall = true } },
		{ "Wooden panel", new Piece { size = new Vector3(Size, 0.2f, Size), snapToPanelSides = true } },
		{ "Wooden slopes", new Piece { size = new Vector3(Size, 0.2f, Size), snapToRoof = true, snapToPanelSides = true } },
		{ "Wooden stairs", new Piece { size = new Vector3(2, WallHeight, 4), snapToFoundation = true } },
		{ "Wooden ladder", new Piece { size = new Vector3(1, Size, 0.2f), snapToPanel = true } },
	};

	/// <summary>The free objects' sizes; what is not listed is a unit cube.</summary>
	static readonly Dictionary<string, Vector3> ObjectSizes = new Dictionary<string, Vector3> {
		{ "Wooden chest", new Vector3(1.2f, 0.8f, 0.8f) },
		{ "Wooden boat", new Vector3(2, 1, 4) },
		{ "Firepit", new Vector3(1.2f, 0.4f, 1.2f) },
		{ "Forge", new Vector3(1.5f, 1.5f, 1.5f) },
		{ "Anvil", new Vector3(1, 0.8f, 0.6f) },
		{ "Cloth bed", new Vector3(1, 0.4f, 2) },
		{ "Sleeping bear fur", new Vector3(1, 0.1f, 2) },
		{ "Sleeping wolf skin", new Vector3(1, 0.1f, 2) },
		{ "Tiki torch", new Vector3(0.2f, 2, 0.2f) },
		{ "Water well", new Vector3(2, 1.5f, 2) },
	};

	/// <summary>Both prefabs of every deployable item, from the game's item classes.</summary>
	public static void RegisterPrefabs () {
		// Every type in the item assembly is scanned, so an Inventory_Item subclass with a public
		// parameterless constructor gets prefabs without being listed anywhere else here.
		foreach (Type t in typeof(Inventory_Item).Assembly.GetTypes()) {
			if (!t.IsSubclassOf(typeof(Inventory_Item)) || t.GetConstructor(Type.EmptyTypes) == null) {
				continue;
			}
			// A throwaway instance is made only to read its ItemName and item type.
			Inventory_Item item = (Inventory_Item)Activator.CreateInstance(t);
			if (item.InventoryItemTypeObject != Inventory_Item.InventoryItemType.Deployable) {
				continue;
			}
			Piece piece;
			if (Pieces.TryGetValue(item.ItemName, out piece)) {
				// Both paths are formed from the same ItemName, so each preview and its placed
				// prefab stay paired.
				Resources.Register("Prefabs/Deployables/Deployable_" + item.ItemName, PiecePreview(item.ItemName, piece));
				Resources.Register("Prefabs/Deployed/Deployed_" + item.ItemName, PlacedPiece(item.ItemName, piece));
			} else {
				// Unlisted free objects fall back to a 1x1x1 box.
				Vector3 size;
				if (!ObjectSizes.TryGetValue(item.ItemName, out size)) {
					size = Vector3.one;
				}
				Resources.Register("Prefabs/Deployables/Deployable_" + item.ItemName, ObjectPreview(item.ItemName, size));
				Resources.Register("Prefabs/Deployed/Deployed_" + item.ItemName, PlacedObject(item.ItemName, size));
			}
		}
	}

	/// <summary>The flat terrain under the world's ground ("Landscape", its top at 0).</summary>
	public static void World () {
		global::Build.Obj("Terrain", typeof(Terrain));
	}

	static GameObject PiecePreview (string name, Piece piece) {
		GameObject go = global::Build.Prefab("Deployable_" + name, typeof(MeshRenderer), typeof(MeshFilter), typeof(Deployable_BuildingComponent));
		go.transform.localScale = piece.size;
		// Green marks the held preview; Host.Show prints any colour that is not white.
		go.GetComponent<Renderer>().material.color = Color.green;
		Deployable_BuildingComponent c = go.GetComponent<Deployable_BuildingComponent>();
		// Each flag is copied one to one from the Piece entry; flags the entry leaves unset stay
		// false.
		c.StayOnFloor = piece.stayOnFloor;
		c.DontNeedSnapping = piece.dontNeedSnapping;
		c.SnapToWallColliders = piece.snapToWallColliders;
		c.SnapToFoundationColliders = piece.snapToFoundationColliders;
		c.SnapToFoundation = piece.snapToFoundation;
		c.SnapToRoof = piece.snapToRoof;
		c.SnapToPanelSides = piece.snapToPanelSides;
		c.SnapToPanel = piece.snapToPanel;
		c.MustBeOnWall = piece.mustBeOnWall;
		return go;
	}

	static GameObject PlacedPiece (string name, Piece piece) {
		GameObject go = Placed(name, piece.size, typeof(BuildingDamageObject), typeof(DeploySaving));
		// Only the two foundation kinds get BuildingFoundation; every other piece, and every snap
		// box, is BuildingWood.
		go.tag = name == "Wooden foundation" || name == "Foundation steps" ? "BuildingFoundation" : "BuildingWood";
		if (name == "Wooden foundation") {
			foreach (Vector3 side in Sides) {
				// The foundation is scaled (5, 5, 5), so side * 5 becomes local (±1, 0, 0) and a
				// 5-unit box becomes local scale 1: a same-sized slot one foundation away.
				SnapBox("FoundationSide", go.transform, side * Size, piece.size, 0);
			}
			// The foundation's top is 2.5 above its pivot; a 3-high wall centred 1.5 above that
			// gives 2.5 + 1.5 = 4.
			float wallY = Size / 2 + WallHeight / 2;
			// The four wall boxes sit on the foundation's edges at ±2.5, each turned to face its
			// side.
			SnapBox("FoundationWallBox", go.transform, new Vector3(0, wallY, -Size / 2), new Vector3(Size, WallHeight, 0.2f), 0);
			SnapBox("FoundationWallBox", go.transform, new Vector3(0, wallY, Size / 2), new Vector3(Size, WallHeight, 0.2f), 180);
			SnapBox("FoundationWallBox", go.transform, new Vector3(-Size / 2, wallY, 0), new Vector3(0.2f, WallHeight, Size), 270);
			SnapBox("FoundationWallBox", go.transform, new Vector3(Size / 2, wallY, 0), new Vector3(0.2f, WallHeight, Size), 90);
			// The ceiling slot rests on top of the walls: 2.5 + 3 + 0.1 = 5.6, where 0.1 is half
			// the panel's 0.2 thickness.
			SnapBox("PanelSideBox", go.transform, new Vector3(0, Size / 2 + WallHeight + 0.1f, 0), new Vector3(Size, 0.2f, Size), 0);
		} else if (name == "Wooden panel") {
			foreach (Vector3 side in Sides) {
				// A panel is scaled (5, 0.2, 5), so side * 5 becomes local (±1, 0, 0) and its own
				// size becomes local (1, 1, 1).
				SnapBox("PanelSideBox", go.transform, side * Size, piece.size, 0);
			}
		} else if (name == "Wooden door" || name == "Wooden door wall") {
			// Both door kinds get an opening component and a child Door model at the pivot.
			go.AddComponent<Door_Open>();
			global::Build.Obj("Door", go.transform, Vector3.zero, typeof(MeshRenderer), typeof(Door));
		}
		return go;
	}

	static GameObject ObjectPreview (string name, Vector3 size) {
		GameObject go = global::Build.Prefab("Deployable_" + name, typeof(BoxCollider), typeof(MeshRenderer), typeof(MeshFilter), typeof(DeployableObject_Object));
		go.transform.localScale = size;
		go.GetComponent<BoxCollider>().isTrigger = true;
		go.GetComponent<Renderer>().material.color = Color.green;
		DeployableObject_Object c = go.GetComponent<DeployableObject_Object>();
		// The boat is held farther out (4 instead of 2.5) and can only be placed in water.
		c.DistanceFromPlayer = name == "Wooden boat" ? 4 : 2.5f;
		c.TopBoundMultiplier = 1;
		c.MustBeInWater = name == "Wooden boat";
		return go;
	}

	static GameObject PlacedObject (string name, Vector3 size) {
		if (name == "Wooden boat") {
			// The boat's DeploySaving goes on the Boatx child rather than on the root, beside the
			// boat's interaction component.
			GameObject boat = Placed(name, size);
			global::Build.Obj("Boatx", boat.transform, Vector3.zero, typeof(DeploySaving), typeof(BoatControllerInteract));
			return boat;
		}
		GameObject go = Placed(name, size, typeof(DeploySaving));
		GameObject working = null;
		if (name == "Firepit" || name == "Forge") {
			// The fire is centred on the object's top face: for a Firepit of height 0.4 the offset
			// is 0.2 up. It is tagged fire like the world's campfire.
			working = Child("Fire", go.transform, new Vector3(0, size.y / 2, 0), new Vector3(1, 0.5f, 1), typeof(BoxCollider), typeof(MeshRenderer), typeof(Fire_Cook));
			working.tag = "fire";
		} else if (name == "Tiki torch") {
			working = Child("Flame", go.transform, new Vector3(0, size.y / 2, 0), new Vector3(0.3f, 0.4f, 0.3f), typeof(MeshRenderer));
		} else if (name == "Brewing cauldron") {
			// Brewing cauldron is not in ObjectSizes, so it is a unit cube and its flame sits 0.5
			// below the pivot.
			working = Child("Flame", go.transform, new Vector3(0, -size.y / 2, 0), new Vector3(0.8f, 0.3f, 0.8f), typeof(MeshRenderer));
		}
		if (working != null) {
			// Working parts start switched off; ActivateInworldItem receives them as its
			// WorkingObjects.
			working.SetActive(false);
			go.AddComponent<ActivateInworldItem>().WorkingObjects = new[] { working };
		}
		return go;
	}

	static GameObject Placed (string name, Vector3 size, params Type[] components) {
		// Solid adds the box collider and renderer and scales the object to size, so the collider
		// takes the given dimensions.
		GameObject go = global::Build.Solid("Deployed_" + name, null, Vector3.zero, size, components);
		// Kept out of the scene like the previews, so placing one copies it through Instantiate.
		Engine.MakePrefab(go);
		return go;
	}

	/// <summary>A child given in world units (offset from the parent's pivot, size), whatever the parent's scale.</summary>
	static GameObject Child (string name, Transform parent, Vector3 offset, Vector3 size, params Type[] components) {
		Vector3 s = parent.localScale;
		// Worked example: under a firepit scaled (1.2, 0.4, 1.2), an offset of (0, 0.2, 0) becomes
		// local (0, 0.5, 0) and a size of (1, 0.5, 1) becomes local scale about (0.83, 1.25,
		// 0.83).
		GameObject go = global::Build.Obj(name, parent, new Vector3(offset.x / s.x, offset.y / s.y, offset.z / s.z), components);
		go.transform.localScale = new Vector3(size.x / s.x, size.y / s.y, size.z / s.z);
		return go;
	}

	/// <summary>A snap box where a neighbouring piece goes: tagged BuildingWood, its collider and renderer off until a held piece shows it.</summary>
	static void SnapBox (string name, Transform parent, Vector3 offset, Vector3 size, float turn) {
		GameObject box = Child(name, parent, offset, size, typeof(BoxCollider), typeof(MeshRenderer), typeof(MeshFilter));
		// Turned only about the vertical axis, by the given degrees.
		box.transform.localRotation = Quaternion.Euler(0, turn, 0);
		box.tag = "BuildingWood";
		// Both stay off in the prefab, so a placed piece shows no slots and its boxes block
		// nothing until something switches them on.
		box.GetComponent<Collider>().enabled = false;
		box.GetComponent<Renderer>().enabled = false;
	}
}
