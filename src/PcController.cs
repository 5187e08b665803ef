using UnityEngine;

/// <summary>
/// On "PcControls": the desktop controls. Chat and menus take them away while they have the
/// keyboard.
/// </summary>
public class PcController : MonoBehaviour {
	public bool AllowInput = true;
}
