/*
 * Loading dialog that shows a message and spins its icon. Init stores the controller and text, and
 * MoveOut scales the main panel out while fading the whole dialog to transparent over 0.2 seconds.
 */
using UnityEngine;

public class DialogLoadingView: AbstractView
{
	private CommonController	commonController;
	
	public GameObject			panMain;
	public UILabel				content;
	public UISprite				iconLoading;
	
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
		this.panMain.GetComponent<SwitchScaleWidget>().scaleAble = false;
		this.scaleAble = false;
	}
	
	void FixedUpdate()
	{
		// Turns one degree clockwise per fixed step, so spin speed follows the fixed timestep
		// rather than the frame rate.
		this.iconLoading.gameObject.transform.Rotate( 0, 0, -1 );
	}
	
	public void Init( CommonController commonController, string msg )
	{
		this.commonController = commonController;
		this.content.text = msg;
		
		// Scaling is turned off whenever time runs slower than normal, which includes a paused
		// game with a time scale of zero.
		if( Time.timeScale < 1 )
			this.DisableScale();
	}
	
	public void MoveOut()
	{
		this.panMain.GetComponent<SwitchScaleWidget>().Out();
		TweenAlpha ta = this.gameObject.AddComponent<TweenAlpha>();
		ta.from = 1;
		ta.to = 0;
		ta.duration = 0.2f;
		ta.method = UITweener.Method.EaseOut;
	}
	
	void Start ()
	{
		
	}
}
