using UnityEngine;

/// <summary>
/// Keeps the screen on while a race runs and gives the screen timeout back to the system when the
/// race pauses or ends.
/// </summary>
public class SleepModeManager
{
	public static readonly SleepModeManager instance = new SleepModeManager();

	public void ScreenNeverSleep()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void RestoreSleepMode()
	{
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
	}

	public void OnGameDestroyed()
	{
		this.RestoreSleepMode();
	}
}
