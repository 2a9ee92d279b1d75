using UnityEngine;

/// <summary>
/// The AI director, added to the race manager's object. Once a second of race time every AI car
/// may fire its nitro and a car just ahead of the hero cuts in front of it. Each lap refills the
/// AI cars whose nitro stock is unlimited, and hero events make the rivals nearby react.
/// </summary>
public class StrategyManager : MonoBehaviour
{
	public enum HeroEvent
	{
		NONE,
		CRASH,
		DRIFT,
		NITRO
	}

	private const float THINK_INTERVAL = 1f;

	private const float BLOCK_DISTANCE = 15f;

	private const float SIDE_DISTANCE = 3f;

	private RaceManager raceMgr;

	private float thinkTime;

	public static StrategyManager Init(RaceManager mgr)
	{
		StrategyManager strategy = mgr.gameObject.AddComponent<StrategyManager>();
		strategy.raceMgr = mgr;
		return strategy;
	}

	/// <summary>
	/// After a hero crash the rivals close behind fire their nitro to get past; when the hero fires
	/// its nitro the rivals close ahead fire theirs to keep their lead. During a hero drift the rivals
	/// alongside swerve into it.
	/// </summary>
	public void OnHeroEvent(StrategyManager.HeroEvent evt)
	{
		WMCar hero = this.raceMgr.racer;
		for (int i = 0; i < this.raceMgr.PlayerCount; i++)
		{
			WMCar car = this.raceMgr.cars[i];
			if (car != hero)
			{
				float gap = car.PassDistance - hero.PassDistance;
				if (evt == StrategyManager.HeroEvent.CRASH && gap < 0f && gap > -BLOCK_DISTANCE)
				{
					car.AutoN2O();
				}
				else if (evt == StrategyManager.HeroEvent.NITRO && gap > 0f && gap < BLOCK_DISTANCE)
				{
					car.AutoN2O();
				}
				else if (evt == StrategyManager.HeroEvent.DRIFT && gap > -SIDE_DISTANCE && gap < SIDE_DISTANCE)
				{
					car.HitCar(hero);
				}
			}
		}
	}

	public void OnNewLap(int lap)
	{
		this.raceMgr.UpdateAIN2OCount();
	}

	public void Reset()
	{
		this.thinkTime = 0f;
	}

	/// <summary>
	/// Runs on scaled time, so it rests while the race is paused. Replays are driven by their
	/// recording, not by the director.
	/// </summary>
	private void Update()
	{
		if (this.raceMgr.Status != RaceStatus.Racing || !RaceManager.IsNormal)
		{
			return;
		}
		this.thinkTime += Time.deltaTime;
		if (this.thinkTime < THINK_INTERVAL)
		{
			return;
		}
		this.thinkTime = 0f;
		WMCar hero = this.raceMgr.racer;
		for (int i = 0; i < this.raceMgr.PlayerCount; i++)
		{
			WMCar car = this.raceMgr.cars[i];
			if (car != hero)
			{
				car.AutoN2O();
				float gap = car.PassDistance - hero.PassDistance;
				if (gap > 0f && gap < BLOCK_DISTANCE)
				{
					car.BlockCar(hero);
				}
			}
		}
	}
}
