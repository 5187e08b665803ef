using UnityEngine;

/// <summary>
/// A hotbar cell "ConstantCell &lt;n&gt;": a tap selects it, so that its item is the one held.
/// </summary>
public class ConstantInventoryCellButton : MonoBehaviour
{
	void ButtonAction()
	{
		Action();
	}

	void Action()
	{
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "SelectedConstantInventoryCell", int.Parse(transform.name.Split(' ')[1]));
		UIFunctions.RefreshConstantInventory();
	}
}
