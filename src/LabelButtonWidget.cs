using UnityEngine;

/// <summary>
/// A button with a text label; the click goes to the delegate set last.
/// </summary>
public class LabelButtonWidget : AbstractWidget
{
	public UILabel label;
	
	public void SetDelegate(UIEventListener.VoidDelegate del)
	{
		UIEventListener.Get(gameObject).onClick = del;
	}
	
	public void SetLabel(int labelId)
	{
		label.text = i18n.GetString(labelId);
	}
}
