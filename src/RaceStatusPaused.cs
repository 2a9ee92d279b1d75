/*
 * On entry, the pause state stops race time and replaces the racing window with the pause window.
 * It lets the screen sleep again, pauses the music used by the current mode and notifies the
 * platform payment helper. Leaving it does nothing.
 */
using UnityEngine;
/// <summary>
/// 游戏暂停状态
/// </summary>
public class RaceStatusPaused : RaceStatusItem
{
    public RaceStatusPaused(RaceManager mgr, RaceStatus next)
        : base(mgr, RaceStatus.Paused, next)
    {
    }

    public override void Enter(RaceStatus f)
    {
        mgr.raceUI.resumeCountdown.Hide();
        mgr.sound.StopResumeSound();
        mgr.StopTheTime();
        mgr.raceUI.HideRacingWindow();
        mgr.raceUI.ShowPauseWindow();
        SleepModeManager.instance.RestoreSleepMode();

        if (RaceManager.IsNormal)
        {
            mgr.sound.PauseBackgroundMusic();
        }
        else
        {
            mgr.sound.PausePlayBackMusic();
        }

        // Coming from BeginRace stops the help outright; from any other status the help is only
        // suspended.
        if (f == RaceStatus.BeginRace)
        {
            mgr.raceUI.StopHelp();
        }
        else
        {
            mgr.raceUI.SuspendHelp();
        }

        PlatformUtil.Instance.Pay_OnGamePause();
    }


    public override void Leave(RaceStatus to)
    {
    }
}
