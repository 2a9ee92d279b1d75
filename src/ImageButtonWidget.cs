using UnityEngine;

/// <summary>
/// A button drawn by an image; the click goes to the delegate set last.
/// </summary>
public class ImageButtonWidget : AbstractWidget
{
	public void SetDelegate(UIEventListener.VoidDelegate del)
	{
		UIEventListener.Get(gameObject).onClick = del;
	}
}
