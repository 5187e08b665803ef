using UnityEngine;

public class BuildingDamageObject : MonoBehaviour {
	public void UseObject () {
		throw new System.NotImplementedException();
	}
}
