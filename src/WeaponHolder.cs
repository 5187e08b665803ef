using UnityEngine;

public class WeaponHolder : MonoBehaviour {
	public void WeapWeapon (Inventory_Item item) {
		throw new System.NotImplementedException();
	}
}
