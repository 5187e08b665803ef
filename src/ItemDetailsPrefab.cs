using UnityEngine;

/// <summary>
/// An item details panel (tagged ItemDetailsPanel) beside an inventory panel: shows the item of
/// "CurrentSelectedItemDetails" (ItemID;ItemAmount;CurrentHealth).
/// </summary>
public class ItemDetailsPrefab : MonoBehaviour {
	public GUITexture ItemImage;
	public GUIText NameText;
	public GUIText DescriptionText;
	public GUIText AmountText;
	public GUIText HealthText;
	/// <summary>The tag of the inventory panel the shown item is in, for the move button.</summary>
	public string PanelTag = string.Empty;

	public void UpdateDisplay (string _panelTag) {
		PanelTag = _panelTag;
		string selected = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails");
		string[] values = selected.Split(';');
		Inventory_Item item = InventoryItemList.getItemClassById(int.Parse(values[0]));
		ItemImage.texture = item.ItemTexture;
		NameText.text = item.ItemName;
		DescriptionText.text = item.ItemDescription;
		AmountText.text = Languages.instance.Translate("Amount") + ": " + values[1];
		// Only items that wear have a health to show.
		if (item.ItemMaxHealth > 0) {
			HealthText.text = Languages.instance.Translate("Health") + ": " + values[2] + "/" + item.ItemMaxHealth;
		} else {
			HealthText.text = string.Empty;
		}
	}
}
