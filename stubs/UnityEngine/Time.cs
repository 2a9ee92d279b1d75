// Stand-in for UnityEngine.Time: the host advances it each frame (Host.Frame). deltaTime and time are scaled by
// timeScale; realtimeSinceStartup and unscaledDeltaTime keep running while timeScale is 0. Inside FixedUpdate,
// deltaTime is the fixed step.
namespace UnityEngine
{
	public static class Time
	{
		internal static float delta, unscaledDelta, scaledTime, realTime;
		internal static bool inFixedStep;

		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : delta; } }
		public static float unscaledDeltaTime { get { return unscaledDelta; } }
		public static float time { get { return scaledTime; } }
		public static float realtimeSinceStartup { get { return realTime; } }
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static int frameCount { get; internal set; }
	}
}
