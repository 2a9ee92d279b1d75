/*
 * Runs a checkpoint time race. It ends the race once total time passes the level limit, adds
 * segment time at each checkpoint, and shows the remaining seconds in the position label, starting
 * a ten-second countdown near zero.
 */
using UnityEngine;

public class RaceMode_Time : RaceMode
{
	private float showAdd = -100f;

	private int lastTime;

	private float timeLimitation;

	public RaceMode_Time(RaceUI_NGUI raceUI, string spriteName, string strTip) : base(raceUI, spriteName, strTip)
	{
		LevelInfo selectedLevelInfo = LevelInfoManager.GetSelectedLevelInfo();
		this.timeLimitation = selectedLevelInfo.TimeLimitPassStandard[2];
	}

	public override void NextCheckPoint()
	{
		// Starts a 1.2 s delay. Update counts it down and then shows the next checkpoint once.
		this.showAdd = 1.2f;
		this.raceUI.label10sCountDown.AddTime((int)RaceManager.instance.cpm.SegmentTime);
	}

	public override void OnNewStanding(int standing)
	{
	}

	public override void Reset()
	{
		base.Reset();
		this.showAdd = -100f;
		this.lastTime = 0;
	}

	public override void Update(float deltaTime)
	{
		if (RaceManager.instance.cpm != null)
		{
			if (this.watchCar.totalTime > this.timeLimitation)
			{
				this.raceMgr.Finished(1);
			}
			// showAdd counts down while positive. The first frame it lands in (-1, 0] shows the
			// next checkpoint, then it parks at -100 so that happens only once.
			if (this.showAdd > 0f)
			{
				this.showAdd -= deltaTime;
			}
			else if (this.showAdd > -1f)
			{
				RaceManager.instance.cpm.NextCheckPointShow();
				this.showAdd = -100f;
			}
			// Rounds the remaining time up. LeftTime 4.3 shows 5. The label changes only when the
			// whole number changes.
			int num = (int)(RaceManager.instance.cpm.LeftTime + 1f);
			if (num >= 0 && this.lastTime != num)
			{
				this.lastTime = num;
				this.raceUI.labelPosition.text = this.lastTime.ToString();
				// Starts the countdown from lastTime+1 only if it is not already running.
				if (this.lastTime <= 9 && !this.raceUI.label10sCountDown.cacheGameObject.activeSelf)
				{
					this.raceUI.label10sCountDown.TenCountDown(this.lastTime + 1);
				}
			}
		}
	}
}
