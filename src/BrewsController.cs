using UnityEngine;

public class BrewsController : MonoBehaviour {
	public static void DoBrewEffect (Inventory_Item item) {
		throw new System.NotImplementedException();
	}
}
