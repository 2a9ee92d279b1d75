/*
 * On entry, the racing state resumes race time, shows the racing window, keeps the screen awake,
 * calls FreezeCars, sets the music volume and continues help; Update calls UpdateStandings(false).
 * The suspended flag survives a leave and re-entry, so entering while it is set stops time again
 * right after resuming it.
 */
using UnityEngine;

/// <summary>
/// 游戏进行状态
/// </summary>
public class RaceStatusRacing : RaceStatusItem
{
    public RaceStatusRacing(RaceManager mgr, RaceStatus next)
        : base(mgr, RaceStatus.Racing, next)
    {
    }

    private bool suspended = false;

    /// <summary>
    /// 继续
    /// </summary>
    public override void Continue()
    {
        suspended = false;
        mgr.ResumeTheTime();
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public override void Enter(RaceStatus f)
    {
        if (RaceManager.IsNormal)
            UMengConstant.CheckFirstIntoRaceAfterAnim(LevelInfoManager.GetSelectedLevelInfo().GID);

        mgr.ResumeTheTime();
        
        // Tells the window whether the race arrives straight from the Ready countdown.
        mgr.raceUI.ShowRacingWindow(f == RaceStatus.Ready);
        SleepModeManager.instance.ScreenNeverSleep();

        mgr.FreezeCars();
        mgr.sound.SetBackgroundMusicVol(mgr.sound.backgroundVolume);
        mgr.raceUI.ContinueHelp();

        if (suspended)
        {
            Suspend();
        }
    }

    /// <summary>
    /// 是否挂起
    /// </summary>
    public override bool IsSuspended()
    {
        return suspended;
    }

    public override void Leave(RaceStatus to)
    {
        mgr.raceUI.HideRacingWindow();
    }

    public override void Suspend()
    {
        suspended = true;
        mgr.StopTheTime();
    }

    /// <summary>
    /// 赛车推进状态
    /// </summary>
    public override void Update()
    {
        mgr.UpdateStandings(false);
    }
}
