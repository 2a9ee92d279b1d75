/*
 * Pauses for playback: Enter keeps the screen awake, freezes time and moves straight to the next
 * status, while Leave swaps background music for playback music. Suspend and Continue toggle the
 * flag that IsSuspended reports.
 */
using UnityEngine;

public class RaceStatusWaitPB : RaceStatusItem
{
	private bool suspended;

	public RaceStatusWaitPB(RaceManager mgr, RaceStatus next)
		: base(mgr, RaceStatus.WaitPB, next)
	{
	}

	public override void Continue()
	{
		suspended = false;
	}

	public override void Enter(RaceStatus f)
	{
		SleepModeManager.instance.ScreenNeverSleep();
		mgr.sound.engineSound.Update();
		Time.timeScale = 0f;
		MoveStatusNext();
	}

	public override bool IsSuspended()
	{
		return suspended;
	}

	public override void Leave(RaceStatus to)
	{
		mgr.sound.StopBackgroundMusic();
		mgr.sound.PlayPlayBackMusic(true);
		mgr.sound.SetBackgroundMusicVol(mgr.sound.backgroundVolume);
		mgr.LapFontShow(0);
		RaceManager.instance.carCamera.StopCarObserver();
	}

	public override void Suspend()
	{
		suspended = true;
	}
}
