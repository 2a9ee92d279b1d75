/*
 * Drives the knockout-race warning. Each lap sets a watched standing and a distance, and Update
 * shows outNotice while the car in that standing has passed the distance and the watched car is
 * behind it.
 */
using UnityEngine;

public class RaceMode_Out : RaceMode
{
	private const float WATCH_DISTANCE = 300f;

	private float watchDistance;

	private int watchStanding;

	public RaceMode_Out(RaceUI_NGUI raceUI, string spriteName, string strTip) : base(raceUI, spriteName, strTip)
	{
		// Overwritten to 5 by UpdateWatchInfo(0) right after.
		this.watchStanding = 7;
		raceUI.UpdatePositionInfo();
		this.UpdateWatchInfo(0);
	}

	public override void Reset()
	{
		base.Reset();
		this.raceUI.UpdatePositionInfo();
		this.watchStanding = 7;
		this.UpdateWatchInfo(0);
	}

	public override void Update(float deltaTime)
	{
		// Indexes cars by standing, which relies on UpdateStandings keeping RaceManager.cars
		// ordered by position.
		WMCar wMCar = this.raceMgr.cars[this.watchStanding];
		if (wMCar.PassDistance > this.watchDistance && this.watchCar.standing > this.watchStanding)
		{
			if (!this.raceUI.outNotice.activeSelf)
			{
				this.raceUI.outNotice.SetActive(true);
			}
		}
		else if (this.raceUI.outNotice.activeSelf)
		{
			this.raceUI.outNotice.SetActive(false);
		}
	}

	/// <summary>
	/// lap 0 gives standing 5 and distance RoadLength-300. lap 1 gives standing 3 and
	/// 2*RoadLength-300. With RoadLength 2000, lap 0 gives a distance of 1700.
	/// </summary>
	public void UpdateWatchInfo(int lap)
	{
		this.watchStanding = 5 - lap * 2;
		this.watchDistance = this.raceMgr.raceway.RoadLength * (float)(lap + 1) - 300f;
	}
}
