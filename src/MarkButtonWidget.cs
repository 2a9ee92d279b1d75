/// <summary>
/// Mark button widget.
/// </summary>
using UnityEngine;

public class MarkButtonWidget : ImageButtonWidget {
	
	public UISprite icon;
	public UILabel label;
	public UILabel labelSub;
	public ItemMarkCornerWidget markLabel;

	/// <summary>
	/// The view is adapted in Awake, before any Start call.
	/// </summary>
	void Awake() {
		AdaptView();
	}

	/// <summary>
	/// This override is empty and does not call the base Start, so that logic is skipped for this
	/// widget.
	/// </summary>
	public override void Start() {
	}
	
	public void SetIcon(string iconName) {
		icon.spriteName = iconName;
	}

	public void SetLabel(int labelId) {
		// Looks up the localized text by id and reuses the string overload.
		SetLabel(i18n.GetString(labelId));
	}

	public void SetLabel(string txt) {
		label.text = txt;
	}

	public void SetLabelSub(int labelId) {
		SetLabelSub(i18n.GetString(labelId));
	}
	
	public void SetLabelSub(string txt) {
		labelSub.text = txt;
	}

	/// <summary>
	/// Zero or negative values hide the corner mark; a positive value such as 3 shows it with that
	/// number.
	/// </summary>
	public void SetMarkValue(int val) {
		if (val > 0) {
			markLabel.Show();
			markLabel.SetValue(val);
		} else {
			markLabel.Hide();
		}	
	}
}
