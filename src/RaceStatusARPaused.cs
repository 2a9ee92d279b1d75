/// <summary>
/// A paused state that, on entry, hides the resume countdown and stops its sound, stops race time,
/// and swaps the racing window for the match-suspend view; it then restores sleep mode and pauses
/// playback music.
/// </summary>
public class RaceStatusARPaused : RaceStatusItem
{
    public RaceStatusARPaused(RaceManager mgr, RaceStatus next)
        : base(mgr, RaceStatus.Paused, next)
    {
    }

    public override void Enter(RaceStatus f)
    {
        mgr.raceUI.resumeCountdown.Hide();
        mgr.sound.StopResumeSound();
        mgr.StopTheTime();
        mgr.raceUI.HideRacingWindow();
        mgr.raceUI.ShowMatchSuspendView();
        SleepModeManager.instance.RestoreSleepMode();
        mgr.sound.PausePlayBackMusic();
    }

    public override void Leave(RaceStatus to)
    {
    }
}
