using UnityEngine;

public class Fire_Cook : MonoBehaviour {
	public void TryCook () {
		throw new System.NotImplementedException();
	}
}
