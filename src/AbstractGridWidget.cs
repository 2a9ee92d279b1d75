/*
 * After the base start-up, resets the parent's UIDraggablePanel so the grid's scroll position
 * starts over.
 */
using UnityEngine;

public class AbstractGridWidget : AbstractWidget
{
	public AbstractGridWidget()
	{
	}
	
	public override void Start()
	{
		base.Start();
		UIDraggablePanel panel = transform.parent.GetComponent<UIDraggablePanel>() as UIDraggablePanel;
		panel.ResetPosition();
	}
}
