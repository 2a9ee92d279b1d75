/// <summary>
/// The manager on the race manager prefab. Besides the normal race it keeps the statics that the
/// replay of a recorded race (ghost) reads.
/// </summary>
public class RaceGhostManager : RaceManager
{
	public static EnvCameraManager envCameraManager;

	public static LevelInfo currentLevelInfo;

	/// <summary>
	/// Set while a race is being recorded for a later replay.
	/// </summary>
	public static bool NeedPlayBack;

	/// <summary>
	/// Set while a replay holds the checkpoint clock.
	/// </summary>
	public static bool ReplayLock;

	/// <summary>
	/// Starts a race driven by the player, as opposed to a replay.
	/// </summary>
	public static void StartNornalLevel(RaceConfig config, VehicleInfo hero, int position, bool isStartImmediately)
	{
		RaceManager.IsNormal = true;
		RaceManager.AfterGame = false;
		RaceGhostManager.ReplayLock = false;
		RaceManager.StartLevel(config, hero, position, isStartImmediately);
	}

	/// <summary>
	/// Leaving the race goes through StopPB: the screen flashes, the sound stops and the menus
	/// open.
	/// </summary>
	public override void ExitReplay()
	{
		base.SwitchStatus(RaceStatus.StopPB);
	}
}
