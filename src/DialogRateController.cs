/*
 * Drives a rate dialog. Awake points the view's confirm and close delegates at this controller and
 * disables the level view. Confirm and cancel each run the view's optional extra callback,
 * re-enable the level view, then close. When scaling is on, removal waits 0.2 seconds for the
 * fade.
 */
using UnityEngine;

public class DialogRateController : AbstractController
{
	private DialogRateView		dialogCommonView;
	
	// Use this for initialization
	void Awake()
	{
		this.dialogCommonView = this.GetComponent<DialogRateView>();
		this.dialogCommonView.delConfirm = Confirm;
		this.dialogCommonView.delClose = Cancel;
		this.DisableLevelView();
	}
	
	public override void Back( GameObject button )
	{
		this.dialogCommonView.delClose( button );
	}
	
	private void Cancel( GameObject button )
	{	
		if( this.dialogCommonView.delCancelAdditional != null )
			this.dialogCommonView.delCancelAdditional( button );
		
		this.EnableLevelView();
		this.Close();
	}
	
	private void Close()
	{
		if( this.dialogCommonView.ScaleAble == true )
		{
			this.dialogCommonView.MoveOut();
			// The delay matches the view's 0.2-second fade, so the dialog is removed only after
			// the fade ends.
			Invoke("CloseInvoke", 0.2f);
		}
		else
			this.CloseInvoke();
	}
					
	protected void CloseInvoke()
	{
		this.Remove();
	}
	
	// Close without do anything
	private void CloseWithoutDoAnything( GameObject button )
	{	
		this.EnableLevelView();
		this.Close();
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
