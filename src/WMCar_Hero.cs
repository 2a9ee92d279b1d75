/// <summary>
/// The player's car. It takes the race through its laps to the finish, counts its road-side crashes
/// and drifts per lap, lights its brake lights and tyre fire, and tells the race of its events.
/// </summary>
public class WMCar_Hero : WMCar
{
	protected override void CalculateState()
	{
		base.CalculateState();
		if (carBrake != IsBlackLightOn)
		{
			TurnOnBlackLights(carBrake);
		}
	}

	protected override void OnDriftStart()
	{
		base.OnDriftStart();
		register.laps[currentLap].driftCount++;
		raceMgr.OnHeroEvent(StrategyManager.HeroEvent.DRIFT);
	}

	protected override void OnFireNitro(int id, bool fired)
	{
		base.OnFireNitro(id, fired);
		if (fired)
		{
			raceMgr.carCamera.OnHeroNitroFired(true);
			TireFireStart();
			if (id == 2)
			{
				raceMgr.OnHeroEvent(StrategyManager.HeroEvent.NITRO);
			}
		}
		else if (currentEffectNitros == 0)
		{
			TireFireStop();
		}
	}

	protected override void OnHitRoadSide()
	{
		base.OnHitRoadSide();
		register.laps[currentLap].crashRoadSideCount++;
		raceMgr.OnHeroEvent(StrategyManager.HeroEvent.CRASH);
	}

	/// <summary>
	/// The last lap finishes the race; any other shows the new lap.
	/// </summary>
	protected override void OnNewLap(bool finished)
	{
		base.OnNewLap(finished);
		if (finished)
		{
			raceMgr.Finished(0);
			return;
		}
		raceMgr.NewLap(currentLap);
		raceMgr.LapFontShow(currentLap);
	}
}
