using System;
using UnityEngine;

/// <summary>
/// What the world needs for the held item: the controllers, the chat panel, the control
/// panel's buttons, the character's hit collider and held-item models, and the things near the
/// player that a tool is used on.
/// </summary>
public static class HeldItems {
	/// <summary>The trigger in front of the character and the holder of the held items' models: one for
	/// each item that WeaponController.WearWeapon hands to the holder (not one held as the empty hand, nor a deployable).</summary>
	public static void AddTo (GameObject character) {
		GameObject hit = global::Build.Obj("PlayerHitCollider", character.transform, new Vector3(0, 0, 1), typeof(BoxCollider), typeof(PlayerHitColliderInteractionController));
		hit.GetComponent<BoxCollider>().isTrigger = true;
		GameObject holder = global::Build.Obj("WeaponHolder", character.transform, new Vector3(0.4f, 0.2f, 0.3f), typeof(WeaponHolder));
		foreach (Type t in typeof(Inventory_Item).Assembly.GetTypes()) {
			if (!t.IsSubclassOf(typeof(Inventory_Item)) || t.GetConstructor(Type.EmptyTypes) == null) {
				continue;
			}
			Inventory_Item item = (Inventory_Item)Activator.CreateInstance(t);
			Inventory_Item.InventoryItemType type = item.InventoryItemTypeObject;
			bool heldAsTheHand = type == Inventory_Item.InventoryItemType.None && !item.isCookable || type == Inventory_Item.InventoryItemType.Smeltable || type == Inventory_Item.InventoryItemType.Clothing;
			if (!heldAsTheHand && type != Inventory_Item.InventoryItemType.Deployable) {
				GameObject model = global::Build.Obj("WORN_" + item.ItemName, holder.transform, Vector3.zero, typeof(MeshRenderer), typeof(Animation));
				model.SetActive(false);
			}
		}
	}

	/// <summary>The on-screen controls: use, secondary use, interact, take, jump and run.</summary>
	public static void ControlPanel () {
		GameObject panel = global::Build.Obj("ControlPanel", null, new Vector3(0, 0.15f, 0), typeof(TopPanelEffect));
		TopPanelEffect effect = panel.GetComponent<TopPanelEffect>();
		effect.dir = TopPanelEffect.Direction.Up;
		effect.VisibleY = 0.15f;
		effect.HiddenY = -0.3f;
		effect.isVisible = true;
		string[] buttons = { "ActionButtonImage_Use", "SecondaryActionButtonImage_Use", "ActionButtonImage_Interact", "SecondaryActionButtonImage_Interact", "JumpButtonImage", "RunButtonImage" };
		for (int i = 0; i < buttons.Length; i++) {
			global::Build.Gui(buttons[i], panel.transform, 0.55f + 0.07f * i, 0, 0.06f, 0.1f, "Images/UI/" + buttons[i], typeof(ControlPanelButtonEffect), typeof(ControlPanelActionButton));
		}
	}

	/// <summary>The controllers, the chat panel and the things near the player.</summary>
	public static void Build (MainMenuManager manager) {
		WeaponController weapons = global::Build.Obj("_Controllers", typeof(WeaponController)).GetComponent<WeaponController>();
		weapons.ArrowPrefab = global::Build.Prefab("Arrow", typeof(MeshRenderer));
		weapons.CompassUIObject = Hidden(global::Build.Gui("CompassUI", null, 0.9f, 0.2f, 0.1f, 0.15f, "Images/UI/compass"));
		weapons.WorldMapPaperObject = Hidden(global::Build.Gui("WorldMapPaper", null, 0.5f, 0.5f, 0.5f, 0.6f, "Images/UI/mapPaper"));
		weapons.WorldMapObject = Hidden(global::Build.Gui("WorldMap", null, 0.5f, 0.5f, 0.45f, 0.55f, "Images/UI/map"));
		weapons.crosshairObject = manager.CrosshairObject;
		weapons.SwooshSound = Clip("Sounds/swoosh");
		weapons.WoodHitSound = Clip("Sounds/woodHit");
		weapons.FleshHitSound = Clip("Sounds/fleshHit");
		weapons.StoneHitSound = Clip("Sounds/stoneHit");
		weapons.DeploySound = Clip("Sounds/deploy");
		GameObject.Find("Main Camera").AddComponent<firearrows.FPSArrowLauncher>();
		global::Build.Obj("ChatPanel", typeof(ChatPanelPrefab));

		global::Build.Solid("Tree", null, new Vector3(-10, 2, 8), new Vector3(1, 4, 1), typeof(Tree)).tag = "tree";
		global::Build.Solid("Rock", null, new Vector3(-5, 0.5f, 8), new Vector3(1.5f, 1, 1.5f), typeof(Rock)).tag = "rock";
		global::Build.Solid("Cactus", null, new Vector3(5, 1, 8), new Vector3(0.6f, 2, 0.6f), typeof(Cactus)).tag = "cactus";
		global::Build.Solid("Enemy", null, new Vector3(10, 1, 8), new Vector3(1, 2, 1), typeof(MobHealth)).tag = "enemy";
		global::Build.Solid("Fire", null, new Vector3(15, 0.25f, 8), new Vector3(1, 0.5f, 1), typeof(Fire_Cook)).tag = "fire";
		GameObject water = global::Build.Solid("Water", null, new Vector3(25, -0.45f, 12), new Vector3(10, 1, 10));
		water.tag = "Water";
		water.GetComponent<Collider>().isTrigger = true;
	}

	static GameObject Hidden (GameObject go) {
		go.SetActive(false);
		return go;
	}

	static AudioClip Clip (string path) {
		return (AudioClip)Resources.Load(path, typeof(AudioClip));
	}
}
