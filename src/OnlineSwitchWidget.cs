/*
 * A two-button toggle: each click calls SetLeftButtonSelected, which moves the pressed sprite and
 * the yellow label highlight to the chosen side and resets the other side.
 */
using UnityEngine;

public class OnlineSwitchWidget : MonoBehaviour
{
	public UISprite btnLeft;
	public UISprite btnRight;
	public UILabel labelCenter;
	public UILabel labelRight;

	public void OnBtnLeftClicked()
	{
		this.SetLeftButtonSelected(true);
	}

	public void OnBtnRightClicked()
	{
		this.SetLeftButtonSelected(false);
	}

	public void SetLeftButtonSelected(bool selected)
	{
		if (selected)
		{
			this.btnLeft.spriteName = "BtnPressed";
			this.btnRight.spriteName = "BtnNormal";
			this.labelCenter.color = Color.yellow;
			this.labelRight.color = Color.white;
		}
		else
		{
			this.btnRight.spriteName = "BtnPressed";
			this.btnLeft.spriteName = "BtnNormal";
			this.labelCenter.color = Color.white;
			this.labelRight.color = Color.yellow;
		}
	}

	private void Start()
	{
		// Only the label text is set at start; no side is selected until a button is clicked.
		this.labelCenter.text = i18n.GetString(0x13c);
	}
}
