using UnityEngine;

public class Cactus : MonoBehaviour {
	public void UseObject () {
		throw new System.NotImplementedException();
	}
}
