using UnityEngine;

/// <summary>
/// The result window after a race. NewResultController sets the five button delegates in its Awake,
/// before Start binds them, and fills the window through UpdateResult.
/// </summary>
public class NewResultView : AbstractView
{
	public GameObject parentPan;

	public GameObject objectPass;
	public GameObject objectFail;
	public GameObject objectUnlockCar;
	public GameObject[] medals;

	public UILabel labelPosition;
	public UILabel labelTime;
	public UILabel labelN2O;
	public UILabel labelCrash;

	/// <summary>
	/// One row per racer in finishing order: name and time.
	/// </summary>
	public UILabel[] labelNames;
	public UILabel[] labelTimes;

	public ImageButtonWidget btnBackToCarView;
	public ImageButtonWidget btnRetry;
	public ImageButtonWidget btnContinue;
	public ImageButtonWidget btnReturnToLevel;
	public ImageButtonWidget btnViewOnline;
	public ImageButtonWidget btnReplay;

	public UIEventListener.VoidDelegate delBackToCarView;
	public UIEventListener.VoidDelegate delRetry;
	public UIEventListener.VoidDelegate delContinue;
	public UIEventListener.VoidDelegate delReturnToLevel;
	public UIEventListener.VoidDelegate delViewOnline;

	/// <summary>
	/// A total time below zero means the racer did not finish.
	/// </summary>
	private static string FormatTime(float totalTime)
	{
		if (totalTime < 0f)
		{
			return "--:--.--";
		}
		return RaceUIBase.FormatSeconds(0, (int)(totalTime * 100f));
	}

	void Start()
	{
		btnBackToCarView.SetDelegate(delBackToCarView);
		btnRetry.SetDelegate(delRetry);
		btnContinue.SetDelegate(delContinue);
		btnReturnToLevel.SetDelegate(delReturnToLevel);
		btnViewOnline.SetDelegate(delViewOnline);
		btnReplay.SetDelegate(Replay);
	}

	/// <summary>
	/// Plays the race just run again from its recording.
	/// </summary>
	private void Replay(GameObject button)
	{
		((RaceGhostManager)RaceManager.instance).PlayBack();
	}

	/// <summary>
	/// position is 1-based. registers are in finishing order; rows beyond them are hidden.
	/// </summary>
	public void UpdateResult(bool isPass, int position, RaceRegister hero, RaceRegister[] registers, bool isUnlockCar, int medalCount)
	{
		objectPass.SetActive(isPass);
		objectFail.SetActive(!isPass);
		objectUnlockCar.SetActive(isUnlockCar);
		for (int i = 0; i < medals.Length; i++)
		{
			medals[i].SetActive(i < medalCount);
		}

		labelPosition.text = position + "/" + registers.Length;
		labelTime.text = FormatTime(hero.totalTime);
		labelN2O.text = hero.TotalN2OFireCount.ToString();
		labelCrash.text = hero.TotalCrashRoadCount.ToString();

		for (int i = 0; i < labelNames.Length; i++)
		{
			bool used = i < registers.Length;
			labelNames[i].gameObject.SetActive(used);
			labelTimes[i].gameObject.SetActive(used);
			if (used)
			{
				labelNames[i].text = registers[i].vehicle.namePlayer;
				labelTimes[i].text = FormatTime(registers[i].totalTime);
			}
		}
	}
}
