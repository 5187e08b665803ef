/*
 * Stores a button's normal and hover rectangles, label and textures; Show draws just the label as
 * a plain GUI label inside BtnRect.
 */
using UnityEngine;

public class Button : MonoBehaviour {
	public Rect BtnRect;
	public Rect BtnHoverRect;
	public string Label;
	public Texture2D	Image;
	public Texture2D	HoverImage;
	
	public Button(Rect _rect, Rect _hoveredRect, string _label, Texture2D _image, Texture2D _hoveredImage) {
		BtnRect = _rect;
		BtnHoverRect = _hoveredRect;
		Label = _label;
		Image = _image;
		HoverImage= _hoveredImage;
	}
	
	public void Show() {
		GUI.Label(BtnRect,Label);

	}
}
