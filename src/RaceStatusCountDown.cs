/*
 * The countdown state uses the Ready status; entering it only keeps the screen awake. Leaving it
 * sets up what follows: a move to Racing starts background or playback music, depending on the
 * mode.
 */
using UnityEngine;
/// <summary>
/// 游戏开始倒数状态
/// </summary>
public class RaceStatusCountDown : RaceStatusItem
{
    public RaceStatusCountDown(RaceManager mgr, RaceStatus next)
        : base(mgr, RaceStatus.Ready, next)
    {
    }


    public override void Enter(RaceStatus f)
    {
        SleepModeManager.instance.ScreenNeverSleep();
    }


    public override void Leave(RaceStatus to)
    {
        // Any target other than Racing stops the tool sounds instead; the lap display and the car
        // observer are handled the same way on both paths.
        if (to != RaceStatus.Racing)
        {
            mgr.sound.StopToolSound();
        }
        else
        {
            if (RaceManager.IsNormal)
            {
                mgr.sound.PlayBackgroundMusic(true);
                mgr.sound.SetBackgroundMusicVol(mgr.sound.backgroundVolume);
            }
            else
            {
                mgr.sound.PlayPlayBackMusic(true);
            }
        }

        mgr.LapFontShow(0);
        RaceManager.instance.carCamera.StopCarObserver();
    }
}
