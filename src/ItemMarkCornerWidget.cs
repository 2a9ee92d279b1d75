using UnityEngine;

/// <summary>
/// The count badge in a button's corner.
/// </summary>
public class ItemMarkCornerWidget : AbstractWidget
{
	public UILabel label;
	
	public void SetValue(int val)
	{
		label.text = val.ToString();
	}
}
