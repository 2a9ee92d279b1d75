using UnityEngine;

/// <summary>
/// Delegates, enums and screen ratios shared by the screens, and the PlayerPrefs keys of the
/// per-level analytics flags.
/// </summary>
public class Constant
{
	public delegate void VoidObjectDelegate(object request, object response, int error);

	public delegate void VoidStringDelegate(string msg);

	public delegate void VoidVoidDelegate();

	public delegate void FloatIntDelegate(float f, int i);

	/// <summary>
	/// Panel depths; a view's scroll panel sits at BACK_GROUND while its main panel is away and
	/// two above it otherwise.
	/// </summary>
	public enum PANEL_DEPTH
	{
		BACK_GROUND = -2
	}

	public class RaceType
	{
		/// <summary>
		/// The ids of ModeInfoData and RaceMode.Create: rank, time trial and elimination.
		/// </summary>
		public enum EnumType
		{
			Traditional = 0,
			Timing = 1,
			Overtake = 2
		}
	}

	/// <summary>
	/// The views are laid out for 1920x1080. ratioChanged is the change of aspect: below 1 on
	/// screens narrower than 16:9.
	/// </summary>
	public static float ratioWidth = Screen.width / 1920f;
	public static float ratioHeight = Screen.height / 1080f;
	public static float ratioChanged = ratioWidth / ratioHeight;

	/// <summary>
	/// Every purchase goes through the active pay plug-in.
	/// </summary>
	public const bool isRealPay = true;

	public static string GetKeyLevelFirstInto(int gid)
	{
		return "level_first_into" + gid;
	}

	public static string GetKeyLevelFirstPass(int gid)
	{
		return "level_first_pass" + gid;
	}

	/// <summary>
	/// The loading screen takes the place of the current screen and loads the scene.
	/// </summary>
	public static void ReplaceSceneWithLoading(AbstractController current, string sceneName)
	{
		LoadingController.Create(current, sceneName);
	}
}
