using UnityEngine;

/// <summary>
/// The common confirm dialog (and the alert, its one-button form). The controller sets
/// delConfirm and delClose; the caller supplies the two Additional callbacks through InitDialog
/// or InitAlert.
/// </summary>
public class DialogCommonView : AbstractView
{
	private CommonController	commonController;
	
	public UILabel				title;
	public UILabel				content;
	public LabelButtonWidget	btnConfirm;
	public LabelButtonWidget	btnCancel;
	
	public UIEventListener.VoidDelegate delConfirm;
	public UIEventListener.VoidDelegate delClose;
	public UIEventListener.VoidDelegate delConfirmAdditional;
	public UIEventListener.VoidDelegate delCancelAdditional;

	private bool scaleAble = true;
	
	public CommonController CommonController
	{
		get
		{
			return this.commonController;
		}
	}
	
	public bool ScaleAble
	{
		get
		{
			return this.scaleAble;
		}
	}
	
	public void	DisableScale()
	{
		this.scaleAble = false;
	}
	
	/// <summary>
	/// An alert has only the confirm button, centred horizontally.
	/// </summary>
	public void InitAlert( CommonController commonController, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel )
	{
		this.InitDialog( commonController, title, msg, delConfirm, delCancel );
		this.btnCancel.Hide();
		
		Vector3 pos = this.btnConfirm.transform.localPosition;
		this.btnConfirm.transform.localPosition = new Vector3( 0, pos.y, pos.z );
	}
	
	public void InitDialog( CommonController commonController, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel )
	{
		this.commonController = commonController;
		this.delConfirmAdditional = delConfirm;
		this.delCancelAdditional = delCancel;
		this.title.text = title;
		this.content.text = msg;
		this.btnConfirm.SetLabel( 3 );
		
		// The controller reads ScaleAble to skip its delayed removal, which would stall under a
		// paused timeScale.
		if( Time.timeScale < 1 )
			this.DisableScale();
	}

	/// <summary>
	/// Only fades. The 0.2 s duration matches the controller's delay before removal.
	/// </summary>
	public void MoveOut()
	{
		TweenAlpha ta = this.gameObject.AddComponent<TweenAlpha>();
		ta.from = 1;
		ta.to = 0;
		ta.duration = 0.2f;
		ta.method = UITweener.Method.EaseOut;
	}
	
	void Start()
	{
		// Runs after every Awake, so the controller's delegates are already assigned here.
		this.btnConfirm.SetDelegate(this.delConfirm);
		this.btnCancel.SetDelegate(this.delClose);
	}
}
