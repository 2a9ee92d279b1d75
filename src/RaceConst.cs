/// <summary>
/// Values shared by the race classes.
/// </summary>
public static class RaceConst
{
	public enum DriverMode
	{
		AutoMode,
		ScreenMode,
		SensorMode
	}

	public enum RoadDirection
	{
		Forward,
		Reverse
	}

	/// <summary>
	/// The largest drift angle of a car body, in degrees.
	/// </summary>
	public const float DRIFT_ANGLE_MAX = 80f;

	/// <summary>
	/// The player car's real top speed over its race top speed; set by WMCar_EngineData.
	/// </summary>
	public static float GLOBAL_SPEED_RATIO_DIV = 1f;
}
