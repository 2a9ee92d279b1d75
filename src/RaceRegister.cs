/*
 * Holds a car's race result for result display. UpdateResult copies the car's state and may
 * project a finish time for cars still racing when results are taken.
 */
using UnityEngine;

public class RaceRegister
{
	public struct LapInfo
	{
		public float time;

		public int n2oPickCount;

		public int n2oFireCount;

		public int crashRoadSideCount;

		public int driftCount;

		public void Reset()
		{
			this.time = 0f;
			this.n2oPickCount = (this.n2oFireCount = (this.crashRoadSideCount = (this.driftCount = 0)));
		}
	}

	public VehicleInfo vehicle;

	public int finishedStatus;

	public bool isFinishedLaps;

	public int currentLap;

	public float passDistance;

	public int standing;

	public float totalTime;

	/// <summary>
	/// Fixed at three laps. The totals sum only the first levelConfig.circles entries.
	/// </summary>
	public RaceRegister.LapInfo[] laps = new RaceRegister.LapInfo[3];

	public int TotalCrashRoadCount
	{
		get
		{
			int num = 0;
			for (int i = 0; i < RaceManager.levelConfig.circles; i++)
			{
				num += this.laps[i].crashRoadSideCount;
			}
			return num;
		}
	}

	public int TotalN2OFireCount
	{
		get
		{
			int num = 0;
			for (int i = 0; i < RaceManager.levelConfig.circles; i++)
			{
				num += this.laps[i].n2oFireCount;
			}
			return num;
		}
	}

	public RaceRegister(VehicleInfo vehicle, int reachCounter)
	{
		this.vehicle = vehicle;
	}

	public void Reset()
	{
		for (int i = 0; i < 3; i++)
		{
			this.laps[i].Reset();
		}
	}

	/// <summary>
	/// Decides whether an unfinished car gets a projected finish. Type 0 always does. Type 2 does
	/// for the top two standings. Type 1 does for cars ahead of the hero while the hero is still
	/// racing, or behind the hero once the hero has finished. The projection scales elapsed time to
	/// the full distance: 60 s over 3000 of 2×2000 gives 80 s total and 40 s for each remaining
	/// lap.
	/// </summary>
	public void UpdateResult(WMCar car)
	{
		this.currentLap = car.currentLap;
		this.isFinishedLaps = car.RaceFinished;
		this.finishedStatus = RaceManager.instance.finishedStatus;
		this.passDistance = car.PassDistance;
		this.standing = car.standing;
		this.laps[0].time = car.timeRecords[0];
		this.laps[1].time = car.timeRecords[1];
		this.laps[2].time = car.timeRecords[2];
		this.totalTime = car.totalTime;
		int circles = RaceManager.levelConfig.circles;
		float roadLength = RaceManager.instance.raceway.RoadLength;
		bool flag = false;
		int id = LevelInfoManager.GetSelectedLevelInfo().RaceType.Id;
		if (id != 1)
		{
			if (id == 0)
			{
				flag = true;
			}
			else if (id == 2)
			{
				flag = (this.standing < 2);
			}
		}
		else if (!RaceManager.instance.racer.RaceFinished)
		{
			flag = (this.standing < RaceManager.instance.racer.standing);
		}
		else
		{
			flag = (this.standing > RaceManager.instance.racer.standing);
		}
		if (flag && !car.RaceFinished)
		{
			this.totalTime = this.totalTime * (float)circles * roadLength / this.passDistance;
			float time = this.totalTime / (float)circles;
			for (int i = this.currentLap; i < circles; i++)
			{
				this.laps[i].time = time;
			}
			this.currentLap = circles - 1;
			this.isFinishedLaps = true;
		}
		// A car that still has not finished gets totalTime -1 and a zero time for its current lap.
		if (!this.isFinishedLaps)
		{
			this.totalTime = -1f;
			this.laps[this.currentLap].time = 0f;
		}
	}
}
