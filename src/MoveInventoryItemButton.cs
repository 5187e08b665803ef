using UnityEngine;

/// <summary>
/// The item details' move button: starts a move of the selected cell in the inventory panel the
/// details belong to; the next tapped cell of that panel takes the item.
/// </summary>
public class MoveInventoryItemButton : MonoBehaviour
{
	void ButtonAction()
	{
		Action();
	}

	void Action()
	{
		string panelTag = GameObject.FindWithTag("ItemDetailsPanel").GetComponent<ItemDetailsPrefab>().PanelTag;
		GameObject.FindWithTag(panelTag).GetComponent<PlayerInventoryPrefab>().movingCellNum = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum");
	}
}
