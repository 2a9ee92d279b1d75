/*
 * Builds the N2O pause screen from a prefab and passes the resume callback to its view. Create
 * relies on Awake having run inside Instantiate, so pauseView is already set when Init stores the
 * delegate. Start then pushes this controller and calls UMengConstant.Pause.
 */
using UnityEngine;

public class NewN2OPauseController : AbstractController
{
	private NewN2OPauseView pauseView;
	// Use this for initialization
	void Awake () 
	{
		pauseView = GetComponent<NewN2OPauseView>();
		pauseView.parentController = this;
	}
	
	/// <summary>
	/// Back reuses the resume delegate that the resume button uses, passing null as the button
	/// object.
	/// </summary>
	public override void Back(GameObject button)
	{
		pauseView.delResume(null);
	}
	
	public static AbstractController Create(UIEventListener.VoidDelegate delResume)
	{
		GameObject instance = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewN2OPause"));
		instance.GetComponent<NewN2OPauseController>().Init(delResume);
		return instance.GetComponent<NewN2OPauseController>();	
	}
	
	private void Init(UIEventListener.VoidDelegate delResume)
	{
		pauseView.delResume = delResume;
	}
	
	void Start () 
	{
		PushView(this);

   		UMengConstant.Pause();
	}

	public override void Update () {
		base.Update();
		
	}
}
