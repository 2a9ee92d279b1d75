/*
 * The preview state runs under the Idle status before the countdown. Entry resets the preview
 * step, stops race time, starts the environment sounds and shows help. Unless the tutorial asks to
 * hold, it moves straight to the next status and starts the countdown camera. Suspend and Continue
 * toggle a flag, and Continue also resets the real-time reference.
 */
using UnityEngine;

/// <summary>
/// 游戏预览状态
/// </summary>
public class RaceStatusPreview : RaceStatusItem
{
    private float previewTimeStep;
    private float previewTime;
    private float previewLastTime;
    private Transform startPoint;
    public RaceStatusPreview(RaceManager mgr, RaceStatus next)
        : base(mgr, RaceStatus.Idle, next)
    {
        startPoint = mgr.raceway.startPoint;
    }

    private bool suspended = false;

    /// <summary>
    /// 继续
    /// </summary>
    public override void Continue()
    {
        suspended = false;
        previewLastTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public override void Enter(RaceStatus f)
    {
        previewTimeStep = 0;
        mgr.StopTheTime();
        // realtimeSinceStartup is unaffected by Time.timeScale, so it keeps counting while race
        // time is stopped.
        previewLastTime = Time.realtimeSinceStartup;
        mgr.sound.PlayEnvSounds();
        SleepModeManager.instance.ScreenNeverSleep();

        //倒计3秒前，隐藏一次第几圈，确保已经铺底
        mgr.LapFontReset();

        TutorialController ctrl = mgr.raceUI.ShowHelp();

        // With no tutorial, or one that does not ask to hold, the preview ends at once.
        if (ctrl == null || !ctrl.SuspendBeforePreview())
        {
            MoveStatusNext();
            mgr.carCamera.StartCountDownCarObserver();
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
    }

    public override void Suspend()
    {
        suspended = true;
    }
}
