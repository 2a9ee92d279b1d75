/*
 * Two states that end a race. RaceStatusStopPB flashes the screen and, from the flash callback,
 * silences all sound and opens a common scene. RaceStatusStopPBAfterGame instead settles
 * standings, stops the cars and shows the finished window. Both stop the car observer on leave.
 */
using UnityEngine;

public class RaceStatusStopPB : RaceStatusItem
{
	public RaceStatusStopPB(RaceManager mgr, RaceStatus next)
		: base(mgr, RaceStatus.Stoped, next)
	{
	}

	public override void Enter(RaceStatus f)
	{
		// The sound stop and scene switch are deferred to the callback passed to FlashScreen.
		mgr.raceUI.FlashScreen(GotoCarView);
	}

	private void GotoCarView(GameObject go)
	{
		mgr.sound.StopAll();
		mgr.sound.StopBackgroundMusic();
		if (SceneConstant.isAwardRank)
		{
			AwardRankView.FromAwardRank = true;
			SceneConstant.ShowCommonScene(3);
		}
		else
		{
			SceneConstant.ShowCommonScene(1);
		}
	}

	public override void Leave(RaceStatus to)
	{
		base.Leave(to);
		mgr.carCamera.StopCarObserver();
	}
}

public class RaceStatusStopPBAfterGame : RaceStatusItem
{
	public RaceStatusStopPBAfterGame(RaceManager mgr, RaceStatus next)
		: base(mgr, RaceStatus.StopAfterGamePB, next)
	{
	}

	public override void Enter(RaceStatus f)
	{
		mgr.UpdateStandings(true);
		if (RaceManager.IsNormal)
		{
			int startPlayerCount = RaceManager.GetStartPlayerCount();
			WMCar[] cars = mgr.cars;
			// Only the first startPlayerCount cars are stopped, each with its register copied into
			// mgr.registers at the same index.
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
