/*
 * Routes the common dialog's confirm, cancel and back buttons through one close path: the caller's
 * optional callback runs, the level view is re-enabled, and the dialog is removed, after a
 * 0.2-second fade unless scaling was disabled.
 */
using UnityEngine;

public class DialogCommonController : AbstractController
{
	private DialogCommonView		dialogCommonView;
	
	void Awake()
	{
		this.dialogCommonView = this.GetComponent<DialogCommonView>();
		this.dialogCommonView.delConfirm = Confirm;
		this.dialogCommonView.delClose = Cancel;
		this.DisableLevelView();
	}
	
	public override void Back( GameObject button )
	{
		// The back key acts like the cancel button, so the caller's cancel callback still runs.
		this.dialogCommonView.delClose( button );
	}
	
	private void Cancel( GameObject button )
	{	
		if( this.dialogCommonView.delCancelAdditional != null )
			this.dialogCommonView.delCancelAdditional( button );
		
		// Undoes the DisableLevelView call in Awake.
		this.EnableLevelView();
		this.Close();
	}
	
	private void Close()
	{
		if( this.dialogCommonView.ScaleAble == true )
		{
			this.dialogCommonView.MoveOut();
			// The delay matches MoveOut's 0.2-second fade, so removal waits until the dialog has
			// faded.
			Invoke("CloseInvoke", 0.2f);
		}
		else
			this.CloseInvoke();
	}
					
	protected void CloseInvoke()
	{
		this.Remove();
	}
	
	private void Confirm( GameObject button )
	{	
		if( this.dialogCommonView.delConfirmAdditional != null )
			this.dialogCommonView.delConfirmAdditional( button );
		
		this.EnableLevelView();
		this.Close();
	}
	
	public void SetDepth( int depth )
	{
		this.gameObject.GetComponent<UIPanel>().depth = depth;
	}
}
