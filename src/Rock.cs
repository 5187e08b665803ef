using UnityEngine;

public class Rock : MonoBehaviour {
	public void UseObject () {
		throw new System.NotImplementedException();
	}
}
