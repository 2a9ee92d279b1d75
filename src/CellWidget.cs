/*
 * Sets up one list cell's NGUI widgets from a prefab. The constructor picks one of three layouts:
 * a clickable button when a listener, a collider and a click handler are all present; a label
 * alone when there is no icon; or an icon followed by a label. Clear, SetData, SetLabel and
 * SetSprite then fill in content and skip any widget the prefab lacks.
 */
using UnityEngine;
using System;

[Serializable]
public class CellWidget {
	private const int ITEM_SPACE = 10;
	public UILabel label;
	public UISprite icon;
	public UIEventListener button;
	public BoxCollider boxCollider;
	public bool isButton;
	public GameObject obj;
	public CellWidget(GameObject go, Vector3 size, CellLayout layout, UIEventListener.VoidDelegate click = null) {
		icon = go.GetComponentInChildren<UISprite>();
		label = go.GetComponentInChildren<UILabel>();
		button = UIEventListener.Get(go);
		boxCollider = go.GetComponentInChildren<BoxCollider>();
		isButton = false;
		obj = go;
		// Cell width is the layout fraction times the container width, minus 10; for example 0.5 ×
		// 400 − 10 = 190.
		var width = (int) (layout.width * size.x - 10);
		if (button != null && boxCollider != null) {
			if (click != null) {
				button.onClick = click;
				// The collider is 20 px taller than the icon, so the tap area extends past it.
				boxCollider.size = new Vector3(width, layout.iconHeight + 20, 0);

				if (icon != null) {
					icon.width = layout.iconWidth;
					icon.height = layout.iconHeight;
					icon.cachedTransform.localPosition = new Vector3(0, 0);
					icon.gameObject.SetActive(true);
				}
				if (label != null) {
					label.width = width - 20;
					label.cachedTransform.localPosition = new Vector3(0, 0);
					label.gameObject.SetActive(true);
				}
				// Button cells start hidden, so the caller must activate obj to show them.
				obj.SetActive(false);
				isButton = true;
			} 
			else {
				if (icon != null) {
					icon.gameObject.SetActive(false);
				}
				if (label != null) {
					label.gameObject.SetActive(false);
				}
			}
		} 
		else if (icon == null) {
			label.width = width;
			if (layout.align == CellLayout.CellAlign.LEFT) {
				label.pivot = UIWidget.Pivot.Left;
			}
		}
		else {
			icon.width = layout.iconWidth;
			icon.height = layout.iconHeight;
			// With width 190 and icon width 40, the icon sits at x = (40 − 190) × 0.5 = −75, which
			// puts its left edge at the cell's left edge, −95.
			icon.cachedTransform.localPosition = new Vector3((layout.iconWidth - width) * .5f, 0);
			label.width = width - layout.iconWidth - ITEM_SPACE;
			// Continuing the example, the label is 190 − 40 − 10 = 140 wide at x = 40 + 10 − 95 =
			// −45, which is ITEM_SPACE to the right of the icon's right edge at −55.
			label.cachedTransform.localPosition = new Vector3(layout.iconWidth + ITEM_SPACE - width * .5f, 0);
		}	
	}
	
	public void Clear() {
		SetLabel(null);
		SetSprite(null, null);
	}
	
	public void SetData(CellData data) {
		SetSprite(data.iconAtlas, data.iconName);
		SetLabel(data.text);
	}
	
	public void SetLabel(string str) {
		if (label != null) {
			label.text = str;
		}
	}
	
	public void SetSprite(UIAtlas atlas, string sprite) {
		if (icon != null) {
			icon.atlas = atlas;
			icon.spriteName = sprite;
		}
	}
}
