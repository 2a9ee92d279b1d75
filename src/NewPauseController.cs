using UnityEngine;

/// <summary>
/// The pause window of a race: Resume, Restart and Quit go to the race interface.
/// </summary>
public class NewPauseController : AbstractController
{
	private NewPauseView pauseView;

	void Awake()
	{
		// Awake runs during Instantiate, so pauseView is set before Create calls Init.
		pauseView = GetComponent<NewPauseView>();
	}

	public override void Back(GameObject button)
	{
		// The hardware back button acts like Resume.
		pauseView.delResume(null);
	}

	public static AbstractController Create()
	{
		GameObject instance = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewPause"));
		instance.GetComponent<NewPauseController>().Init();
		return instance.GetComponent<NewPauseController>();
	}

	private void Init()
	{
		pauseView.delResume = Resume;
		pauseView.delRestart = Restart;
		pauseView.delQuit = Quit;
	}

	private void Resume(GameObject button)
	{
		RaceManager.instance.raceUI.ContinueRace();
	}

	private void Restart(GameObject button)
	{
		RaceManager.instance.raceUI.RestartRace();
	}

	private void Quit(GameObject button)
	{
		RaceManager.instance.raceUI.ExitRace();
	}

	void Start()
	{
		PushView(this);
		UMengConstant.Pause();
	}
}
