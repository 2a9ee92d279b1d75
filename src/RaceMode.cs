/*
 * Base HUD behaviour for each race type. Create picks a subclass from the selected level's race
 * type. The constructor sets the mode sprite and tip text and caches the UI, the watched car and
 * RaceManager.instance for the subclasses.
 */
using UnityEngine;

public class RaceMode
{
	protected RaceUI_NGUI raceUI;

	protected WMCar watchCar;

	protected RaceManager raceMgr;

	public RaceMode(RaceUI_NGUI raceUI, string spriteName, string strTip)
	{
		this.raceUI = raceUI;
		this.watchCar = raceUI.RacerCar;
		this.raceMgr = RaceManager.instance;
		raceUI.spriteRaceMode.spriteName = spriteName;
		raceUI.labelTip.text = strTip;
	}

	public static RaceMode Create(RaceUI_NGUI raceUI)
	{
		LevelInfo selectedLevelInfo = LevelInfoManager.GetSelectedLevelInfo();
		int id = LevelInfoManager.GetSelectedLevelInfo().RaceType.Id;
		if (id == 2)
		{
			return new RaceMode_Out(raceUI, "mode_out", i18n.GetString(124));
		}
		// After the id 2 check, id 0 maps to case 1 (rank, or the exam sprite in chapter 9) and id
		// 1 to case 2 (time). Any other id returns null.
		switch (id + 1)
		{
		case 1:
			return new RaceMode_Rank(raceUI, (selectedLevelInfo.ChapterId != 9) ? "mode_rank" : "mode_exam", i18n.GetString(124));
		case 2:
			return new RaceMode_Time(raceUI, "mode_time", i18n.GetString(125));
		default:
			return null;
		}
	}

	public virtual void NextCheckPoint()
	{
		Debug.Log("RaceUI_Mode: NextCheckPoint");
	}

	public virtual void OnNewLap(int lap)
	{
		// Shows lap+1 because laps are counted from zero.
		this.raceUI.UpdateLapInfo(lap + 1);
	}

	public virtual void OnNewStanding(int standing)
	{
		this.raceUI.UpdatePositionInfo();
	}

	public virtual void Reset()
	{
	}

	public virtual void Update(float deltaTime)
	{
	}
}
