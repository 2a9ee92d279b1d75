using UnityEngine;

/// <summary>
/// The tips of the first race, typed out one after another before the countdown. A tap shows the
/// whole tip, the next tap the next one; after the last the race moves on to the countdown and
/// the tutorial is not shown again.
/// </summary>
public class TutorialController : AbstractController
{
	private const string KEY_TUTORIAL_DONE = "TutorialDone";

	public RaceUI_LabelWriter labelWriter;

	public GameObject btnNext;

	/// <summary>
	/// i18n ids of the tips, in order.
	/// </summary>
	public int[] tipIds;

	private RaceManager raceMgr;

	private int tipIndex;

	private bool tipWritten;

	private bool holdPreview;

	public static bool IsNeeded()
	{
		return PlayerPrefs.GetInt(KEY_TUTORIAL_DONE, 0) == 0;
	}

	/// <summary>
	/// Starts from the first tip, also when the preview is entered again after a pause or restart.
	/// </summary>
	public void Begin(RaceManager mgr)
	{
		this.raceMgr = mgr;
		this.tipIndex = 0;
		this.holdPreview = true;
		base.gameObject.SetActive(true);
		UIEventListener.Get(this.btnNext).onClick = this.OnClickNext;
		this.labelWriter.Continue();
		this.ShowTip();
	}

	public void Continue()
	{
		this.labelWriter.Continue();
	}

	private void Finish()
	{
		PlayerPrefs.SetInt(KEY_TUTORIAL_DONE, 1);
		this.Stop();
		// The same step RaceStatusPreview takes when nothing holds it. A race paused meanwhile
		// re-enters the preview on resume and, the tutorial being done, moves on by itself.
		if (this.holdPreview && this.raceMgr.Status == RaceStatus.Idle)
		{
			this.holdPreview = false;
			this.raceMgr.CurrentStatus.MoveStatusNext();
			this.raceMgr.carCamera.StartCountDownCarObserver();
		}
	}

	private void OnClickNext(GameObject go)
	{
		if (!this.tipWritten)
		{
			this.labelWriter.ShowAll();
			return;
		}
		this.tipIndex++;
		if (this.tipIndex < this.tipIds.Length)
		{
			this.ShowTip();
		}
		else
		{
			this.Finish();
		}
	}

	private void OnTipWritten(GameObject go)
	{
		this.tipWritten = true;
	}

	private void ShowTip()
	{
		this.tipWritten = false;
		this.labelWriter.Setup(i18n.GetString(this.tipIds[this.tipIndex]), this.OnTipWritten);
	}

	public void Stop()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Holds the race in Idle until the last tip is gone.
	/// </summary>
	public bool SuspendBeforePreview()
	{
		return this.holdPreview;
	}

	public void Suspend()
	{
		this.labelWriter.Suspend();
	}
}
