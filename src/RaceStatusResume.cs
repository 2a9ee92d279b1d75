/*
 * Runs a three-second countdown before racing resumes: Enter hides the racing window and shows 3,
 * Update counts down each frame and switches to Racing below zero, and Leave restarts the fitting
 * music.
 */
using UnityEngine;

public class RaceStatusResume : RaceStatusItem
{
	private float resumeTime;

	public RaceStatusResume(RaceManager mgr, RaceStatus next)
		: base(mgr, RaceStatus.Resume, next)
	{
	}

	public override void Enter(RaceStatus f)
	{
		mgr.raceUI.ShowRacingWindow(false);
		mgr.sound.PlayResumeSound();
		resumeTime = 3f;
		mgr.raceUI.resumeCountdown.ShowNum(3);
	}

	public override void Leave(RaceStatus to)
	{
		if (to != 0)
		{
			if (RaceManager.IsNormal)
			{
				mgr.sound.ResumeBackgroundMusic();
			}
			else
			{
				mgr.sound.ResumePlayBackMusic();
			}
		}
	}

	public override void Update()
	{
		resumeTime -= RealTime.deltaTime;
		if (resumeTime < 0f)
		{
			mgr.raceUI.resumeCountdown.ShowNum(0);
			mgr.SwitchStatus(RaceStatus.Racing);
		}
		else
		{
			// Rounds up, so 2.4 seconds left shows 3 and 0.2 shows 1.
			mgr.raceUI.resumeCountdown.ShowNum((int)resumeTime + 1);
		}
	}
}
