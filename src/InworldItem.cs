using UnityEngine;

/// <summary>
/// On an object the player interacts with (a horse): lit up while the player's hit collider
/// touches it.
/// </summary>
public class InworldItem : MonoBehaviour {
	public Color HighlightColor = Color.yellow;

	private bool isHighlighted;
	private Color normalColor;

	void OnTriggerEnter (Collider _collider) {
		if (_collider.name == "PlayerHitCollider" && !isHighlighted) {
			isHighlighted = true;
			normalColor = GetComponent<Renderer>().material.color;
			GetComponent<Renderer>().material.color = HighlightColor;
		}
	}

	void OnTriggerExit (Collider _collider) {
		if (_collider.name == "PlayerHitCollider") {
			DeactivateHighlighted();
		}
	}

	/// <summary>Ends the highlight, as when the player's character is hidden and no longer touches it.</summary>
	public void DeactivateHighlighted () {
		if (isHighlighted) {
			isHighlighted = false;
			GetComponent<Renderer>().material.color = normalColor;
		}
	}
}
