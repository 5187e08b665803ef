using UnityEngine;

public class Tree : MonoBehaviour {
	public void UseObject () {
		throw new System.NotImplementedException();
	}
}
