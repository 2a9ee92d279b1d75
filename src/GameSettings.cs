using UnityEngine;

/// <summary>
/// The player's balances and settings, kept in PlayerPrefs so that they last between runs.
/// </summary>
public class GameSettings
{
	private const string KEY_COUNT_COIN = "GS_COUNT_COIN";
	private const string KEY_COUNT_N2O = "GS_COUNT_N2O";
	private const string KEY_HERO_NAME = "GS_HERO_NAME";
	private const string KEY_AVATAR_INDEX = "GS_AVATAR_INDEX";
	private const string KEY_CONTROL_WAY = "GS_CONTROL_WAY";
	private const string KEY_DRIVE_VIEW = "GS_DRIVE_VIEW";
	private const string KEY_SOUND_SWITCH = "GS_SOUND_SWITCH";
	private const string KEY_MUSIC_SWITCH = "GS_MUSIC_SWITCH";
	private const string KEY_INDEX_EXAM_PAGE = "GS_INDEX_EXAM_PAGE";
	private const string KEY_IS_RATED = "GS_IS_RATED";
	private const string KEY_MAX_RACE_LEVEL_PASSED = "GS_MAX_RACE_LEVEL_PASSED";
	private const string KEY_LEVEL_FIRST_PASS = "GS_LEVEL_FIRST_PASS";
	private const string KEY_LEVEL_PLAY_COUNT = "GS_LEVEL_PLAY_COUNT";

	public static int CountCoin
	{
		get { return PlayerPrefs.GetInt(KEY_COUNT_COIN, GameData.VAL_INIT_COIN); }
		set { PlayerPrefs.SetInt(KEY_COUNT_COIN, value); }
	}

	public static int CountN2O
	{
		get { return PlayerPrefs.GetInt(KEY_COUNT_N2O, GameData.VAL_INIT_N2O); }
		set { PlayerPrefs.SetInt(KEY_COUNT_N2O, value); }
	}

	public static string HeroName
	{
		get { return PlayerPrefs.GetString(KEY_HERO_NAME, PlatformUtil.GetDefaultHeroName()); }
		set { PlayerPrefs.SetString(KEY_HERO_NAME, value); }
	}

	/// <summary>
	/// Index of the "Avatar_" sprite, 0 to 9.
	/// </summary>
	public static int AvatarIndex
	{
		get { return PlayerPrefs.GetInt(KEY_AVATAR_INDEX, 0); }
		set { PlayerPrefs.SetInt(KEY_AVATAR_INDEX, value); }
	}

	/// <summary>
	/// The hero races with the avatar the player chose.
	/// </summary>
	public static int HeroHead
	{
		get { return AvatarIndex; }
	}

	/// <summary>
	/// 0 tilt, 1 touch.
	/// </summary>
	public static int ControlWay
	{
		get { return PlayerPrefs.GetInt(KEY_CONTROL_WAY, 1); }
		set { PlayerPrefs.SetInt(KEY_CONTROL_WAY, value); }
	}

	/// <summary>
	/// 0 near camera, 1 far camera.
	/// </summary>
	public static int DriveView
	{
		get { return PlayerPrefs.GetInt(KEY_DRIVE_VIEW, 0); }
		set { PlayerPrefs.SetInt(KEY_DRIVE_VIEW, value); }
	}

	/// <summary>
	/// Above 0 means on.
	/// </summary>
	public static int SoundSwitch
	{
		get { return PlayerPrefs.GetInt(KEY_SOUND_SWITCH, 1); }
		set { PlayerPrefs.SetInt(KEY_SOUND_SWITCH, value); }
	}

	public static int MusicSwitch
	{
		get { return PlayerPrefs.GetInt(KEY_MUSIC_SWITCH, 1); }
		set { PlayerPrefs.SetInt(KEY_MUSIC_SWITCH, value); }
	}

	public static int IndexExamPage
	{
		get { return PlayerPrefs.GetInt(KEY_INDEX_EXAM_PAGE, 0); }
		set { PlayerPrefs.SetInt(KEY_INDEX_EXAM_PAGE, value); }
	}

	/// <summary>
	/// 1 once the player rated the game.
	/// </summary>
	public static int IsRated
	{
		get { return PlayerPrefs.GetInt(KEY_IS_RATED, 0); }
		set { PlayerPrefs.SetInt(KEY_IS_RATED, value); }
	}

	/// <summary>
	/// GID of the last level passed.
	/// </summary>
	public static int MaxRaceLevelPassed
	{
		get { return PlayerPrefs.GetInt(KEY_MAX_RACE_LEVEL_PASSED, 0); }
		set { PlayerPrefs.SetInt(KEY_MAX_RACE_LEVEL_PASSED, value); }
	}

	public static void AddCountCoin(int count)
	{
		CountCoin += count;
	}

	public static void AddCountN2O(int count)
	{
		CountN2O += count;
	}

	/// <summary>
	/// The pages wrap around: the last page is followed by the first.
	/// </summary>
	public static void AddIndexExamPage()
	{
		IndexExamPage = (IndexExamPage + 1) % ExamPageCount;
	}

	public static void SubIndexExamPage()
	{
		IndexExamPage = (IndexExamPage + ExamPageCount - 1) % ExamPageCount;
	}

	private static int ExamPageCount
	{
		get { return LevelInfoManager.GetExamChapter().LevelInfos.Count; }
	}

	/// <summary>
	/// 1 once the level was passed, -1 before.
	/// </summary>
	public static int GetLevelFirstPass(int levelId)
	{
		return PlayerPrefs.GetInt(KEY_LEVEL_FIRST_PASS + levelId, -1);
	}

	public static void SetLevelFirstPass(int levelId, bool pass)
	{
		PlayerPrefs.SetInt(KEY_LEVEL_FIRST_PASS + levelId, pass ? 1 : -1);
	}

	/// <summary>
	/// How often the level was played, in two digits.
	/// </summary>
	public static string GetLevelPlayCountFormat(int levelId)
	{
		return Utils.FormatDoubleDigit(PlayerPrefs.GetInt(KEY_LEVEL_PLAY_COUNT + levelId, 0));
	}
}
