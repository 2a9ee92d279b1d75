/*
 * Exposes static helpers that route the game's platform calls through one shared
 * PlatformInterface, obtained from the Instance property. Instance creates a PlatformAndroid on
 * first use and keeps it. Most helpers are one-line pass-throughs. The rest add logic on top:
 * suffixing config keys with the main channel, shortening the device model into a default hero
 * name, and parsing on/off and date switches from remote config. One also matches the main channel
 * against PlatformConstant's list.
 */
using UnityEngine;
using System.Timers;

public class PlatformUtil
{
	/// <summary>
	/// Shared for the whole process; filled lazily by Instance and never replaced in this class.
	/// </summary>
	private static PlatformInterface platformImp;

	public PlatformUtil()
	{
	}

    public static void Bonus(string item, int num, double price, int trigger)
    {
        PlatformUtil.Instance.UMeng_Bonus(item, num, price, trigger);
    }

    public static void Buy(string item, int number, double price)
    {
        PlatformUtil.Instance.UMeng_Buy(item, number, price);
    }

    public static void CallPhone(string number)
    {
        PlatformUtil.Instance.Sys_CallPhone(number);
    }

	public static void Comment()
	{
        PlatformUtil.Instance.Sys_Comment();
    }

    public static void CopyText(string text)
    {
        PlatformUtil.Instance.Sys_CopyText(text);
    }
	
	public static bool ExitExtra()
	{
        return PlatformUtil.Instance.Pay_Exit();
    }

    public static void FailLevel(string level)
    {
        PlatformUtil.Instance.UMeng_FailLevel(level);
    }

    public static void FinishLevel(string level)
    {
        PlatformUtil.Instance.UMeng_FinishLevel(level);
    }

	public static void FlushData()
	{
        PlatformUtil.Instance.UMeng_FlushData();
    }

    public static string GetChannelId()
    {
        return PlatformUtil.Instance.Pay_GetUMengChannelID();
    }

	/// <summary>
	/// With appendChannel true the key becomes key + "#" + main channel, so "switch_demo" with
	/// channel "editor" gives "switch_demo#editor"; an empty channel leaves a trailing "#". The
	/// lookup result is returned as is, including null or empty.
	/// </summary>
	public static string GetConfigParams(string key, bool appendChannel)
	{
		if (appendChannel) {
			key = key + "#" + PlatformUtil.Instance.Pay_GetUMengMainChannelID ();
		}
        return PlatformUtil.Instance.UMeng_GetConfigParams(key);
    }

	/// <summary>
	/// A null or empty model gives "Hero". Models of up to 8 characters are kept whole, and longer
	/// ones keep their first 6 plus "..", so "simulator2" becomes "simula..".
	/// </summary>
	public static string GetDefaultHeroName()
	{
		string model = GetModel();
		if (string.IsNullOrEmpty(model)) {
			return "Hero";
		}
		if (model.Length > 8) {
			return model.Substring(0, 6) + "..";
		}
		return model;
    }
	
	public static string GetIMSI()
	{
        return PlatformUtil.Instance.Sys_GetIMSI();
    }

    public static string GetMainChannelId()
    {
        return PlatformUtil.Instance.Pay_GetUMengMainChannelID();
    }

    public static string GetModel()
    {
        return PlatformUtil.Instance.Sys_GetModel();
    }

	/// <summary>
	/// Expects the switch as three '_'-separated integers in year, month, day order; any parts
	/// after the third are ignored. Fewer parts or a non-integer part throw inside the try and
	/// return null. Numbers that parse but form no valid calendar day throw from the DateTime
	/// constructor, which sits outside the try.
	/// </summary>
	public static System.DateTime? GetOnlineDemoTime()
	{
		string val = UMengConstant.GetConfigParams ("switch_demo", true);
		if (string.IsNullOrEmpty (val)) {
			return null;
		}
		string[] arr = val.Split ('_');
		int year = 0, month = 0, day = 0;
		try {
			year = int.Parse(arr [0]);
			month = int.Parse(arr [1]);
			day = int.Parse(arr [2]);
		} catch (System.Exception) {
			return null;
		}
		return new System.DateTime (year, month, day);
	}
	
	public static int GetPayWay()
	{
        return PlatformUtil.Instance.Pay_GetActivePluginID();
    }

	public static string GetPhoneModel()
	{
		string model = GetModel();
		if (!string.IsNullOrEmpty(model)) {
			return model;
		}
		return "unknown";
    }

	/// <summary>
	/// Falls back to "1.0.00" only when the platform returns null or empty.
	/// </summary>
	public static string GetVersionName()
	{
		string val = PlatformUtil.Instance.Sys_GetVersionName();
		if (!string.IsNullOrEmpty (val)) {
			return val;
		}
		return "1.0.00";
	}

	/// <summary>
	/// Spaces are removed and case lowered before matching, so " O n " reads as "on" and yields
	/// true. Null or empty returns defaultVal, but any other unrecognised text returns its
	/// opposite: with defaultVal false, "yes" gives true.
	/// </summary>
	private static bool HandleOnlineSwitch(string val, bool defaultVal)
	{
		if (string.IsNullOrEmpty (val)) {
			return defaultVal;
		}
		val = val.Replace (" ", string.Empty);
		val = val.ToLower ();
		if (val.Equals ("on")) {
			return true;
		} else if (val.Equals ("off")) {
			return false;
		}
		return !defaultVal;
	}

    /// <summary>
    /// Requires the "MM_" prefix before scanning the list, then needs an exact, case-sensitive
    /// match. An empty channel, as PlatformAndroid returns without its bridge, gives false.
    /// </summary>
    public static bool IsUCChannel()
    {
        string channel = GetMainChannelId();
        if (channel.StartsWith("MM_")) {
            foreach (string item in PlatformConstant.UCChannelArray)
            {
                if (channel.Equals(item)) {
                    return true;
                }
            }
        }
        return false;
    }

	public static bool NeedShowGiftStart()
	{
		return HandleOnlineSwitch(
			UMengConstant.GetConfigParams("switch_gift_start", false), 
			false);
	}

	public static bool NeedShowMoreGames()
	{
        return PlatformUtil.Instance.Pay_getSettingMoreGames();
    }

	/// <summary>
	/// Defaults to true when the switch is absent, while NeedShowGiftStart defaults to false; an
	/// unrecognised value flips either default.
	/// </summary>
	public static bool NeedVerifyMono2()
	{
		return HandleOnlineSwitch(
			UMengConstant.GetConfigParams("switch_protect", false), 
			true);
	}

    public static void OnEvent(string eventId, string label)
    {
        PlatformUtil.Instance.UMeng_OnEvent(eventId, label);
    }

	public static void Pause()
	{
    }

    /// <summary>
    /// The source comes from Payment.GetPaySource, cast to int, and is appended as the last
    /// argument by both Pay overloads.
    /// </summary>
    public static void Pay(double money, double coin)
    {
        PlatformUtil.Instance.UMeng_Pay(money, coin, (int)Payment.GetPaySource());
    }

    public static void Pay(double money, string item, int number, double price)
    {
        PlatformUtil.Instance.UMeng_Pay(money, item, number, price, (int)Payment.GetPaySource());
    }

    public static void Resume()
    {
    }

    public static void SetPlayerLevel(int level)
    {
        PlatformUtil.Instance.UMeng_SetPlayerLevel(level);
    }

    public static void ShowFeedBack()
    {
        PlatformUtil.Instance.UMeng_ShowFeedBack();
    }

    public static void ShowMoreGames()
    {
        PlatformUtil.Instance.Pay_ShowMoreGames();
    }

    public static void StartLevel(string level)
    {
        PlatformUtil.Instance.UMeng_StartLevel(level);
    }

    public static void Use(string item, int number, double price)
    {
        PlatformUtil.Instance.UMeng_Use(item, number, price);
    }

	/// <summary>
	/// Lazily creates a PlatformAndroid on first access and returns the same object afterwards;
	/// nothing in this class selects PlatformEditor.
	/// </summary>
	public static PlatformInterface Instance
	{
		get
		{
			if (PlatformUtil.platformImp == null)
			{
				PlatformUtil.platformImp = new PlatformAndroid();
			}
			return PlatformUtil.platformImp;
		}
	}
}
