/// <summary>
/// The quality level follows the device's frame rate; on the lowest level ("fastest") the race
/// drops costly shaders, lightmaps and view distance.
/// </summary>
public class QualityManager
{
	public const int LEVEL_FASTEST = 0;

	/// <summary>
	/// The device's frame rates, as measured by whoever runs the game.
	/// </summary>
	public static float minimumFPS = 60f;
	public static float averageFPS = 60f;

	/// <summary>
	/// 0 below 20 frames a second on average, 1 below 30, 2 below 45, else 3.
	/// </summary>
	public static int GetQualityLevel()
	{
		if (averageFPS < 20f)
		{
			return LEVEL_FASTEST;
		}
		if (averageFPS < 30f)
		{
			return 1;
		}
		return (averageFPS < 45f) ? 2 : 3;
	}

	public static bool IsFastest()
	{
		return GetQualityLevel() == LEVEL_FASTEST;
	}
}
