using UnityEngine;

/// <summary>
/// On "WeaponHolder" in the character's hand: shows the held item's model, the child
/// "WORN_&lt;ItemName&gt;", and hides the others.
/// </summary>
public class WeaponHolder : MonoBehaviour {
	public void WearWeapon (Inventory_Item _item) {
		foreach (Transform child in transform) {
			child.gameObject.SetActive(child.name == "WORN_" + _item.ItemName);
		}
	}
}
