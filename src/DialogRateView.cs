/*
 * Holds the rate dialog's widgets and callbacks. The controller fills delConfirm and delClose,
 * while InitDialog or InitAlert stores the caller's extra confirm and cancel callbacks for the
 * controller to run. Start binds the two buttons to delConfirm and delClose, so those must be set
 * before Start runs. Scaling is turned off when time is slowed or paused, and MoveOut only fades
 * the dialog.
 */
using UnityEngine;

public class DialogRateView: AbstractView
{
	private CommonController	commonController;
	
	public UILabel				title;
	public UILabel				labelConfirm;
	public LabelButtonWidget	btnConfirm;
	public ImageButtonWidget	btnClose;
	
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
	
	public void InitAlert( CommonController commonController, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel )
	{
		this.InitDialog( commonController, msg, delConfirm, delCancel );
		this.title.text = title;
		
		Vector3 pos = this.btnConfirm.transform.localPosition;
		// Centres the confirm button horizontally while keeping its y and z, so it sits alone as
		// in an alert.
		this.btnConfirm.transform.localPosition = new Vector3( 0, pos.y, pos.z );
	}
	
	public void InitDialog( CommonController commonController, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel )
	{
		this.commonController = commonController;
		this.delConfirmAdditional = delConfirm;
		this.delCancelAdditional = delCancel;

		if( Time.timeScale < 1 )
			this.DisableScale();
	}
	
	public void InitDialog( CommonController commonController, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel )
	{
		this.commonController = commonController;
		this.delConfirmAdditional = delConfirm;
		this.delCancelAdditional = delCancel;
		this.title.text = title;

		// The confirm label is optional; when present, its text comes from i18n entry 3.
		if( null != this.labelConfirm )
			this.labelConfirm.text = i18n.GetString( 3 );
		
		if( Time.timeScale < 1 )
			this.DisableScale();
	}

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
		this.btnConfirm.SetDelegate(this.delConfirm);
		this.btnClose.SetDelegate(this.delClose);
	}
}
