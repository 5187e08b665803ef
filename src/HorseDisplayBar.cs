using UnityEngine;

/// <summary>
/// On "HorseTamingProgress": a horse's taming value out of 100, as a number and the width of its
/// Fill bar, shown while the player rides the horse, or for a few seconds after a feeding.
/// </summary>
public class HorseDisplayBar : MonoBehaviour {
	public GUITexture Fill;
	public float TempDisplayTime = 4f;

	private GUIText valueText;
	private float fullWidth;
	private bool whileRiding;
	private float hideTime;

	void Awake () {
		valueText = GetComponent<GUIText>();
		fullWidth = Fill.transform.localScale.x;
		SetVisible(false);
	}

	void Update () {
		if (valueText.enabled && (whileRiding ? !GameObject.Find("_PlayerManager").GetComponent<Player>().IsRidingHorse : hideTime < Time.time)) {
			SetVisible(false);
		}
	}

	/// <summary>Shows the value until the player gets off the horse.</summary>
	public void ShowDisplay (int _value) {
		whileRiding = true;
		Show(_value);
	}

	/// <summary>Shows the value for TempDisplayTime seconds.</summary>
	public void ShowDisplayTemp (int _value) {
		whileRiding = false;
		hideTime = Time.time + TempDisplayTime;
		Show(_value);
	}

	void Show (int _value) {
		valueText.text = "Taming " + _value + "/100";
		Vector3 scale = Fill.transform.localScale;
		Fill.transform.localScale = new Vector3(fullWidth * _value / 100f, scale.y, scale.z);
		SetVisible(true);
	}

	void SetVisible (bool _visible) {
		valueText.enabled = _visible;
		Fill.enabled = _visible;
	}
}
