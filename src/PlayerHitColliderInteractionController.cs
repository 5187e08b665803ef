using UnityEngine;

/// <summary>
/// On the trigger "PlayerHitCollider" in front of the player's character: tracks the object it
/// touches, which a swing hits, "interact" activates and "take" picks up.
/// </summary>
public class PlayerHitColliderInteractionController : MonoBehaviour {
	public GameObject currentCollidingObject;

	void OnTriggerEnter (Collider _collider) {
		if (!IsOwnCharacter(_collider.transform)) {
			currentCollidingObject = _collider.gameObject;
		}
	}

	void OnTriggerExit (Collider _collider) {
		if (_collider.gameObject == currentCollidingObject) {
			currentCollidingObject = null;
		}
	}

	bool IsOwnCharacter (Transform _other) {
		for (Transform t = _other; t != null; t = t.parent) {
			if (t == transform.parent) {
				return true;
			}
		}
		return false;
	}

	/// <summary>Sends the touched object and its children "ActivateObject" (doors, horses, a boat's Boatx answer it).</summary>
	public void ActivateObject () {
		if (currentCollidingObject != null) {
			currentCollidingObject.BroadcastMessage("ActivateObject", SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>Puts the placed takeable object ("Deployed_&lt;ItemName&gt;(Clone)") of the touched object back in the inventory
	/// and removes it from the world and its save; one destroyable instead of taking (the firepit) is only removed.</summary>
	public void TakeObject () {
		if (currentCollidingObject == null) {
			return;
		}
		GameObject placed = currentCollidingObject.transform.root.gameObject;
		if (!placed.name.StartsWith("Deployed_")) {
			return;
		}
		string itemName = placed.name.Substring("Deployed_".Length).Replace("(Clone)", string.Empty);
		Inventory_Item item = InventoryItemList.getItemClass(itemName);
		if (!item.isTakeable && !item.IsDestroyableInsteadOfTaking) {
			return;
		}
		if (!item.IsDestroyableInsteadOfTaking && !InventoryItemFunctions.AddItemToInventory(item)) {
			ChatFunctions.AddChatMessage("game", Languages.instance.Translate("Your inventory is full") + ".");
			return;
		}

		DeploySaving saving = placed.GetComponentInChildren<DeploySaving>();
		if (saving != null) {
			saving.RemoveDeploy();
		}
		Destroy(placed);
		currentCollidingObject = null;
		UIFunctions.RefreshConstantInventory();
	}
}
