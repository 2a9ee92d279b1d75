/*
 * Records first-time player milestones and screen visits as (event id, label) pairs sent through
 * PlatformUtil.OnEvent. It also forwards purchase, level and session calls to PlatformUtil
 * unchanged. Most CheckFirst methods read an integer flag from PlayerPrefs that defaults to 1,
 * write -1, then send their event, so each fires once while the stored preferences last. The
 * CheckFirstClick methods and CheckFirstLaunch stamp a shared start time. The matching
 * CheckFirstInto or StartRace method turns it into a two-digit elapsed-seconds label, so the start
 * call must come before its end call.
 */
using System;
using UnityEngine;

public class UMengConstant
{
	/// <summary>
	/// Event ids and label templates, whose {0}, {1} and {2} placeholders are filled by
	/// string.Format. The methods below pass equal literal strings rather than these names, so
	/// editing a value here does not change what those methods send.
	/// </summary>
	public const string EVENT_ID_PAY = "Pay";
	public const string VAL_PAY_START = "{0}_PayStart_{1}";
	public const string VAL_PAY_OK = "{0}_PayOK_{1}";
	public const string VAL_PAY_FAILED = "{0}_PayFail_{1}";
	public const string VAL_PAY_CANCEL = "{0}_PayCancel_{1}";
	public const string EVENT_ID_BUY = "FirstPay";
	public const string VAL_BUY_OK = "{0}_{1}";
	public const string EVENT_ID_EXCHANGE = "Exchange";
	public const string EVENT_ID_STEP = "Step";
	public const string VAL_STEP_START = "10-Start";
	public const string VAL_STEP_IDLE = "20-Idle";
	public const string VAL_STEP_SCENE_START = "31-Level_Start";
	public const string VAL_STEP_SCENE_END = "32-Level_End";
	public const string VAL_STEP_SCENE_TIME = "33-Level_{0}";
	public const string VAL_STEP_CAR_START = "41-Car_Start";
	public const string VAL_STEP_CAR_END = "42-Car_End";
	public const string VAL_STEP_CAR_TIME = "43-Car_{0}";
	public const string VAL_STEP_LOAD_START = "51-Load_Start";
	public const string VAL_STEP_LOAD_END = "52-Load_End";
	public const string VAL_STEP_LOAD_TIME = "53-Load_{0}";
	public const string VAL_STEP_RACE_LOAD = "60-Race_Start";
	public const string VAL_STEP_RACE_INTO = "61-Race_Into";
	public const string VAL_STEP_RACE_INTO_TIME = "62-Race_Into_{0}";
	public const string VAL_STEP_RACE_START = "63-Run_Start";
	public const string VAL_STEP_RACE_END = "64-Run_End";
	public const string VAL_STEP_RACE_PLAY_LEVEL = "71-Play_{0}";
	public const string EVENT_ID_PASS = "Pass";
	public const string VAL_PASS_RACE_INTO = "{0}_Play";
	public const string VAL_PASS_RACE_PASS = "{0}_Pass";
	public const string VAL_PASS_RACE_PASS_COUNT = "{0}_PASS_{1}";
	public const string VAL_PASS_RACE_STAR = "{0}_Star{1}";
	public const string VAL_PASS_RACE_PASS_CNT = "{0}_PassCnt";
	public const string VAL_PASS_RACE_FAIL_CNT = "{0}_FailCnt";
	public const string VAL_PASS_RACE_PLAY = "Race_{0}_Play";
	public const string EVENT_ID_VISIT = "Visit";
	public const string VAL_VISIT_START = "Start";
	public const string VAL_VISIT_IDLE = "Idle";
	public const string VAL_VISIT_BUY = "Buy";
	public const string VAL_VISIT_SETUP = "Setup";
	public const string VAL_VISIT_ABOUT = "About";
	public const string VAL_VISIT_RANK = "Rank";
	public const string VAL_VISIT_HELP = "Help";
	public const string VAL_VISIT_FEEDBACK = "Feedback";
	public const string VAL_VISIT_PERSON = "Person";
	public const string VAL_VISIT_HEAD = "Head";
	public const string VAL_VISIT_NAME = "Name";
	public const string VAL_VISIT_SERVICE = "Service";
	public const string VAL_VISIT_GARAGE = "Garage";
	public const string VAL_VISIT_EXAM = "Exam";
	public const string VAL_VISIT_LEVEL = "Level";
	public const string VAL_VISIT_N2O = "N2O";
	public const string VAL_VISIT_COIN = "COIN";
	public const string VAL_VISIT_CAR_UP = "CarUp";
	public const string VAL_VISIT_CAR_COLOR = "CarColor";
	public const string VAL_VISIT_SWITCH = "Switch";
	public const string VAL_VISIT_N2O_USE = "N2OUse";
	public const string VAL_VISIT_CONTROL = "Control";
	public const string VAL_VISIT_DRIFT = "Drift";
	public const string VAL_VISIT_VIEW = "View";
	public const string VAL_VISIT_PAUSE = "Pause";
	public const string VAL_VISIT_CHECKIN = "Checkin";
	public const string EVENT_ID_CAR_USE = "CarUse";
	public const string VAL_CAR_USE_RACE = "{0}_{1}";
	public const string EVENT_ID_CAR_PAINT = "Color";
	public const string VAL_CAR_PAINT_BUY = "{0}_{1}";
	public const string EVENT_ID_TOOL = "Tool";
	public const string VAL_TOOL_N2O = "{0}_N2_{1}";
	public const string EVENT_ID_CRUSH = "Crash";
	public const string VAL_CRUSH = "{0}_Crash_{1}";
	public const string EVENT_ID_DRIVE = "Drive";
	public const string VAL_DRIVE_GS = "{0}_GS";
	public const string VAL_DRIVE_TS = "{0}_TS";
	public const string VAL_DRIVE_NEAR = "{0}_Near";
	public const string VAL_DRIVE_FAR = "{0}_Far";
	public const string VAL_FIRST_GS = "20001_FGS";
	public const string VAL_FIRST_TS = "20001_FTS";
	public const string EVENT_ID_JOINR = "JoinR";
	/// <summary>
	/// D2 zero-pads the first value to two digits, so 5 with label "x" gives "05_x".
	/// </summary>
	public const string VAL_JOINR = "{0:D2}_{1}";
	public const string EVENT_ID_HEAD = "Head";
	public const string EVENT_ID_FPS = "FPSR";
	public const string VAL_FPS_RACE = "{0}_FPS_{1}_{2}";
	public const string EVENT_ID_FPSC = "FPSC";
	public const string VAL_FPS_RACEC = "FPS_{0}_{1}_{2}";
	public const string EVENT_ID_RANK = "Rank";
	public const string VAL_RANK_RACE = "{0}_{1}";
	public const string EVENT_ID_CRACK = "Crack";
	/// <summary>
	/// A format template rather than a plain id, so the id itself has to be built with
	/// string.Format before use.
	/// </summary>
	public const string EVENT_ID_PAY_FAIL = "PayFail_{0}";
	public const bool DEFAULT_SWITCH_PROTECT = true;
	public const string ONLINE_CONFIG_SWITCH_PROTECT = "switch_protect";
	public const bool DEFAULT_SWITCH_SHOW_GIFT_START = false;
	public const string ONLINE_CONFIG_SWITCH_SHOW_GIFT_START = "switch_gift_start";
	public const string ONLINE_CONFIG_SWITCH_DEMO = "switch_demo";
	public const string EVENT_ID_ALIPAY_COUNT = "PayCHNL_AL";
	public const string EVENT_ID_WX_COUNT = "PayCHNL_WX";
	/// <summary>
	/// Bounds of the FPS bucket range. ConvertFPS clamps with the literals 8 and 2, which hold the
	/// same values.
	/// </summary>
	private const int FPS_MAX = 8;
	private const int FPS_MIN = 2;
	public const string EVENT_ID_CHECKIN = "CheckIn";
	public const string VAL_CHECKIN_DAY = "{0}_{1}";
	/// <summary>
	/// System is 1 and Treasure follows implicitly as 2.
	/// </summary>
	public enum TriggerEnum
	{
		System = 1,
		Treasure
	}
	/// <summary>
	/// Seconds since DateTime.MinValue at the latest timing start. It stays 0.0 until a
	/// CheckFirstClick method or CheckFirstLaunch sets it; GetLoadTime's difference is then
	/// enormous and gets capped to 99.
	/// </summary>
	private static double timeBegin = 0.0;
	private static double timeEnd = 0.0;
	/// <summary>
	/// Read once when the class is initialized, so CheckFirstDrift tests this cached field instead
	/// of PlayerPrefs. A later change to the stored "is_first_drift" value made elsewhere is not
	/// seen during the same run.
	/// </summary>
	private static int firstDrift = PlayerPrefs.GetInt("is_first_drift", 1);
	/// <summary>
	/// Bonus, Buy and the other one-line wrappers in this class pass their arguments to the
	/// same-named PlatformUtil methods without change.
	/// </summary>
	public static void Bonus(string item, int num, double price, int trigger)
	{
		PlatformUtil.Bonus(item, num, price, trigger);
	}
	public static void Buy(string item, int number, double price)
	{
		PlatformUtil.Buy(item, number, price);
	}
	public static void CheckFirstAboutView()
	{
		// One-shot pattern shared by most CheckFirst methods. A missing key reads as 1, so the
		// first call writes -1 and sends the event, and any later call finds -1 and sends nothing.
		// Deleting the key makes the event fire again.
		if (PlayerPrefs.GetInt("is_first_about_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_about_view", -1);
			UMengConstant.OnEvent("Visit", "About");
		}
	}
	public static void CheckFirstCarPaintView()
	{
		if (PlayerPrefs.GetInt("is_first_color", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_color", -1);
			UMengConstant.OnEvent("Visit", "CarColor");
		}
	}
	public static void CheckFirstCarUpView()
	{
		if (PlayerPrefs.GetInt("is_first_car_up_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_car_up_view", -1);
			UMengConstant.OnEvent("Visit", "CarUp");
		}
	}
	public static void CheckFirstCheckin()
	{
		if (PlayerPrefs.GetInt("is_first_checkin", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_checkin", -1);
			UMengConstant.OnEvent("Visit", "Checkin");
		}
	}
	public static void CheckFirstClickCar()
	{
		// The start time is restamped on every call, not only the first, so CheckFirstIntoCar
		// measures from the most recent click.
		UMengConstant.timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;
		if (PlayerPrefs.GetInt("is_first_click_car", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_click_car", -1);
			UMengConstant.OnEvent("Step", "41-Car_Start");
		}
	}
	public static void CheckFirstClickLevel()
	{
		// Restamped on every call; CheckFirstIntoLevel reports the seconds since the latest call
		// here.
		UMengConstant.timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;
		if (PlayerPrefs.GetInt("is_first_click_level", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_click_level", -1);
			UMengConstant.OnEvent("Step", "31-Level_Start");
		}
	}
	public static void CheckFirstClickLoading()
	{
		// Paired with CheckFirstIntoLoading, which turns the time since this stamp into its label.
		UMengConstant.timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;
		if (PlayerPrefs.GetInt("is_first_click_load", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_click_load", -1);
			UMengConstant.OnEvent("Step", "51-Load_Start");
		}
	}
	public static void CheckFirstClickStart()
	{
		// Paired with CheckFirstClickStartRace, which reports the time since this stamp.
		UMengConstant.timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;
		if (PlayerPrefs.GetInt("is_first_click_start", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_click_start", -1);
			UMengConstant.OnEvent("Step", "60-Race_Start");
		}
	}
	public static void CheckFirstClickStartRace()
	{
		if (PlayerPrefs.GetInt("is_first_click_race_start", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_click_race_start", -1);
			// The elapsed label is computed before either event is sent. Both Step events go out
			// together, only on the first call.
			string label = UMengConstant.GetLoadTime();
			UMengConstant.OnEvent("Step", "61-Race_Into");
			UMengConstant.OnEvent("Step", string.Format("62-Race_Into_{0}", label));
		}
	}
	public static void CheckFirstCoinView()
	{
		if (PlayerPrefs.GetInt("is_first_coin_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_coin_view", -1);
			UMengConstant.OnEvent("Visit", "COIN");
		}
	}
	public static void CheckFirstDrift()
	{
		if (UMengConstant.firstDrift == 1)
		{
			// Both the cached field and the stored flag are cleared. The field is never reread
			// from PlayerPrefs, so updating it is what stops later calls in this run from sending
			// again.
			UMengConstant.firstDrift = -1;
			PlayerPrefs.SetInt("is_first_drift", -1);
			UMengConstant.OnEvent("Visit", "Drift");
		}
	}
	public static void CheckFirstEndRace(int gid)
	{
		if (PlayerPrefs.GetInt("is_first_end_race", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_end_race", -1);
			UMengConstant.OnEvent("Step", "64-Run_End");
		}
	}
	public static void CheckFirstExamView()
	{
		if (PlayerPrefs.GetInt("is_first_exam_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_exam_view", -1);
			UMengConstant.OnEvent("Visit", "Exam");
		}
	}
	public static void CheckFirstFeedbackView()
	{
		if (PlayerPrefs.GetInt("is_first_feedback_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_feedback_view", -1);
			UMengConstant.OnEvent("Visit", "Feedback");
		}
	}
	public static void CheckFirstGarageView()
	{
		if (PlayerPrefs.GetInt("is_first_garage_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_garage_view", -1);
			UMengConstant.OnEvent("Visit", "Garage");
		}
	}
	public static void CheckFirstHelpView()
	{
		if (PlayerPrefs.GetInt("is_first_help_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_help_view", -1);
			UMengConstant.OnEvent("Visit", "Help");
		}
	}
	/// <summary>
	/// The label is the channel id returned by PlatformUtil.Instance.Pay_GetUMengChannelID rather
	/// than a fixed string. CheckFirstIntoWX does the same under its own flag and event id.
	/// </summary>
	public static void CheckFirstIntoAlipay()
	{
		if (PlayerPrefs.GetInt("is_first_alipay", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_alipay", -1);
			UMengConstant.OnEvent("PayCHNL_AL", PlatformUtil.Instance.Pay_GetUMengChannelID());
		}
	}
	public static void CheckFirstIntoCar()
	{
		if (PlayerPrefs.GetInt("is_first_into_car", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_into_car", -1);
			// Reads the time since the last CheckFirstClickCar. For example, a click at T followed
			// by this call at T+7.6 seconds sends "42-Car_End" then "43-Car_08".
			string label = UMengConstant.GetLoadTime();
			UMengConstant.OnEvent("Step", "42-Car_End");
			UMengConstant.OnEvent("Step", string.Format("43-Car_{0}", label));
		}
	}
	public static void CheckFirstIntoLevel()
	{
		if (PlayerPrefs.GetInt("is_first_into_level", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_into_level", -1);
			string label = UMengConstant.GetLoadTime();
			UMengConstant.OnEvent("Step", "32-Level_End");
			UMengConstant.OnEvent("Step", string.Format("33-Level_{0}", label));
		}
	}
	public static void CheckFirstIntoLoading()
	{
		if (PlayerPrefs.GetInt("is_first_into_load", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_into_load", -1);
			string label = UMengConstant.GetLoadTime();
			UMengConstant.OnEvent("Step", "52-Load_End");
			UMengConstant.OnEvent("Step", string.Format("53-Load_{0}", label));
		}
	}
	public static void CheckFirstIntoRaceAfterAnim(int gid)
	{
		// Two independent flags, so the first run-start event and the first play event each fire
		// once on their own. The play label carries gid unpadded, so gid 7 gives "71-Play_7".
		if (PlayerPrefs.GetInt("is_first_into_race_after_animation", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_into_race_after_animation", -1);
			UMengConstant.OnEvent("Step", "63-Run_Start");
		}
		if (PlayerPrefs.GetInt("is_first_into_race_play", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_into_race_play", -1);
			UMengConstant.OnEvent("Step", string.Format("71-Play_{0}", gid));
		}
	}
	public static void CheckFirstIntoWX()
	{
		if (PlayerPrefs.GetInt("is_first_weixin", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_weixin", -1);
			UMengConstant.OnEvent("PayCHNL_WX", PlatformUtil.Instance.Pay_GetUMengChannelID());
		}
	}
	public static void CheckFirstLaunch()
	{
		// Stamps the timing start on every launch. Only the first launch also sends both a Step
		// and a Visit event.
		UMengConstant.timeBegin = new TimeSpan(DateTime.Now.Ticks).TotalSeconds;
		if (PlayerPrefs.GetInt("is_first_launch", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_launch", -1);
			UMengConstant.OnEvent("Step", "10-Start");
			UMengConstant.OnEvent("Visit", "Start");
		}
	}
	public static void CheckFirstLevelView()
	{
		if (PlayerPrefs.GetInt("is_first_level_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_level_view", -1);
			UMengConstant.OnEvent("Visit", "Level");
		}
	}
	public static void CheckFirstMainView()
	{
		if (PlayerPrefs.GetInt("is_first_main_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_main_view", -1);
			// Sends the Step "20-Idle" event. CheckFirstVisitMainView sends the Visit "Idle" event
			// under a separate flag, so the two fire independently.
			UMengConstant.OnEvent("Step", "20-Idle");
		}
	}
	public static void CheckFirstN2OView()
	{
		if (PlayerPrefs.GetInt("is_first_n2o_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_n2o_view", -1);
			UMengConstant.OnEvent("Visit", "N2O");
		}
	}
	public static void CheckFirstPassRace(LevelInfo levelInfo, int result)
	{
		// Uses GameSettings' per-level first-pass value, where -1 means not yet passed, unlike the
		// PlayerPrefs flags here that start at 1. It sends three Pass labels with the id formatted
		// by Utils.FormatDoubleDigit: the pass itself, the pass with the play count from
		// GameSettings.GetLevelPlayCountFormat, and the star result, such as "_Star3" after the id
		// for result 3.
		if (GameSettings.GetLevelFirstPass(levelInfo.Id) == -1)
		{
			GameSettings.SetLevelFirstPass(levelInfo.Id, true);
			UMengConstant.OnEvent("Pass", string.Format("{0}_Pass", Utils.FormatDoubleDigit(levelInfo.Id)));
			UMengConstant.OnEvent("Pass", string.Format("{0}_PASS_{1}", Utils.FormatDoubleDigit(levelInfo.Id), GameSettings.GetLevelPlayCountFormat(levelInfo.Id)));
			UMengConstant.OnEvent("Pass", string.Format("{0}_Star{1}", Utils.FormatDoubleDigit(levelInfo.Id), result));
		}
	}
	public static void CheckFirstPause()
	{
		if (PlayerPrefs.GetInt("is_first_pause", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_pause", -1);
			UMengConstant.OnEvent("Visit", "Pause");
		}
	}
	public static void CheckFirstPersonalHeadChange(int headOriginal)
	{
		// The flag is tested only when the avatar index differs from headOriginal. Because of that
		// order, closing the screen without a change does not consume the one-shot flag.
		// CheckFirstPersonalNameChange follows the same order for the hero name.
		if (!GameSettings.AvatarIndex.Equals(headOriginal) && PlayerPrefs.GetInt("is_first_change_head", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_change_head", -1);
			UMengConstant.OnEvent("Visit", "Head");
		}
	}
	public static void CheckFirstPersonalNameChange(string nameOriginal)
	{
		if (!GameSettings.HeroName.Equals(nameOriginal) && PlayerPrefs.GetInt("is_first_change_name", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_change_name", -1);
			UMengConstant.OnEvent("Visit", "Name");
		}
	}
	public static void CheckFirstPersonalView()
	{
		if (PlayerPrefs.GetInt("is_first_personal_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_personal_view", -1);
			UMengConstant.OnEvent("Visit", "Person");
		}
	}
	public static void CheckFirstRankView()
	{
		if (PlayerPrefs.GetInt("is_first_rank_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_rank_view", -1);
			UMengConstant.OnEvent("Visit", "Rank");
		}
	}
	public static void CheckFirstServiceView()
	{
		if (PlayerPrefs.GetInt("is_first_service_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_service_view", -1);
			UMengConstant.OnEvent("Visit", "Service");
		}
	}
	public static void CheckFirstSettingView()
	{
		if (PlayerPrefs.GetInt("is_first_setting_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_setting_view", -1);
			UMengConstant.OnEvent("Visit", "Setup");
		}
	}
	public static void CheckFirstSwitch()
	{
		if (PlayerPrefs.GetInt("is_first_switch", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_switch", -1);
			UMengConstant.OnEvent("Visit", "Switch");
		}
	}
	public static void CheckFirstSwitchControl()
	{
		if (PlayerPrefs.GetInt("is_first_switch_control", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_switch_control", -1);
			UMengConstant.OnEvent("Visit", "Control");
		}
	}
	public static void CheckFirstSwitchView()
	{
		if (PlayerPrefs.GetInt("is_first_switch_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_switch_view", -1);
			UMengConstant.OnEvent("Visit", "View");
		}
	}
	public static void CheckFirstUseN2O()
	{
		if (PlayerPrefs.GetInt("is_first_use_n2o", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_use_n2o", -1);
			UMengConstant.OnEvent("Visit", "N2OUse");
		}
	}
	public static void CheckFirstVisitMainView()
	{
		if (PlayerPrefs.GetInt("is_first_visit_main_view", 1) == 1)
		{
			PlayerPrefs.SetInt("is_first_visit_main_view", -1);
			UMengConstant.OnEvent("Visit", "Idle");
		}
	}
	public static void CheckHeadChange(int index)
	{
		// Unlike the CheckFirst methods, this sends on every call, with the avatar index as the
		// label.
		UMengConstant.OnEvent("Head", index.ToString());
	}
	public static void CheckPassEventFirstPass(int gid, string count)
	{
		// Per-level one-shot flag under a key built by Constant.GetKeyLevelFirstPass. The labels
		// use the raw gid without double-digit formatting, and count is inserted as given.
		if (PlayerPrefs.GetInt(Constant.GetKeyLevelFirstPass(gid), 1) == 1)
		{
			PlayerPrefs.SetInt(Constant.GetKeyLevelFirstPass(gid), -1);
			UMengConstant.OnEvent("Pass", string.Format("{0}_Pass", gid));
			UMengConstant.OnEvent("Pass", string.Format("{0}_PASS_{1}", gid, count));
		}
	}
	public static void CheckPassEventFirstPlay(int gid)
	{
		// Per-level one-shot flag under the key from Constant.GetKeyLevelFirstInto, so each level
		// sends its "gid_Play" label once.
		if (PlayerPrefs.GetInt(Constant.GetKeyLevelFirstInto(gid), 1) == 1)
		{
			PlayerPrefs.SetInt(Constant.GetKeyLevelFirstInto(gid), -1);
			UMengConstant.OnEvent("Pass", string.Format("{0}_Play", gid));
		}
	}
	private static int ConvertFPS(float fps)
	{
		// The cast truncates fps - 1 to an int before the integer division, giving 5-fps buckets
		// clamped to 2..8. For example, 30 gives 29/5 = 5; 10 gives 9/5 = 1, raised to 2; and 60
		// gives 59/5 = 11, lowered to 8.
		int num = (int)(fps - 1f) / 5;
		if (num > 8)
		{
			return 8;
		}
		if (num < 2)
		{
			return 2;
		}
		return num;
	}
	public static void FailLevel(string level)
	{
		PlatformUtil.FailLevel(level);
	}
	public static void FinishLevel(string level)
	{
		PlatformUtil.FinishLevel(level);
	}
	public static void FlushData()
	{
		PlatformUtil.FlushData();
	}
	public static string FormatFPS(float minFps, float avgFps)
	{
		// Joins the minimum and average buckets. For example, minFps 20 and avgFps 45 give 19/5 =
		// 3 and 44/5 = 8, so the result is "3_8".
		return string.Format("{0}_{1}", UMengConstant.ConvertFPS(minFps), UMengConstant.ConvertFPS(avgFps));
	}
	public static string GetConfigParams(string key, bool appendChannel)
	{
		return PlatformUtil.GetConfigParams(key, appendChannel);
	}
	private static string GetLoadTime()
	{
		// Elapsed seconds since timeBegin, capped at 99, rounded and zero-padded to two digits. So
		// 4.4 seconds gives "04" and 150 seconds gives "99". timeEnd is overwritten on each call.
		TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks);
		UMengConstant.timeEnd = timeSpan.TotalSeconds;
		double num = UMengConstant.timeEnd - UMengConstant.timeBegin;
		if (num > 99.0)
		{
			num = 99.0;
		}
		return string.Format("{0:D2}", Mathf.RoundToInt((float)num));
	}
	public static void OnEvent(string eventId, string label)
	{
		// Every event in this class, one-shot or not, leaves through this single call.
		PlatformUtil.OnEvent(eventId, label);
	}
	public static void Pause()
	{
		PlatformUtil.Pause();
	}
	public static void Pay(double money, double coin)
	{
		PlatformUtil.Pay(money, coin);
	}
	public static void Pay(double money, string item, int number, double price)
	{
		PlatformUtil.Pay(money, item, number, price);
	}
	public static void Resume()
	{
		PlatformUtil.Resume();
	}
	public static void SetPlayerLevel(int level)
	{
		PlatformUtil.SetPlayerLevel(level);
	}
	public static void StartLevel(string level)
	{
		PlatformUtil.StartLevel(level);
	}
	public static void Use(string item, int number, double price)
	{
		PlatformUtil.Use(item, number, price);
	}
}
