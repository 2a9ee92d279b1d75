/// <summary>
/// Ends a race: refreshes standings, stops the starting cars in normal mode and stores their
/// registers, silences sounds, halves background music volume and shows the finished window;
/// leaving stops the car observer.
/// </summary>
public class RaceStatusStoped : RaceStatusItem
{
	public RaceStatusStoped(RaceManager mgr, RaceStatus next)
		: base(mgr, RaceStatus.Stoped, next)
	{
	}

	public override void Enter(RaceStatus f)
	{
		mgr.UpdateStandings(true);
		if (RaceManager.IsNormal)
		{
			int startPlayerCount = RaceManager.GetStartPlayerCount();
			WMCar[] cars = mgr.cars;
			for (int i = 0; i < startPlayerCount; i++)
			{
				WMCar wMCar = cars[i];
				wMCar.OnRaceStoped();
				mgr.registers[i] = wMCar.register;
			}
		}
		mgr.sound.StopAll();
		mgr.sound.SetBackgroundMusicVol(0.5f);
		mgr.raceUI.ShowFinishedWindow();
	}

	public override void Leave(RaceStatus to)
	{
		base.Leave(to);
		mgr.carCamera.StopCarObserver();
	}
}
