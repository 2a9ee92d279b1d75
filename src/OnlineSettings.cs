/*
 * Wraps Unity PlayerPrefs for the online profile so callers can tell an unset value from a stored
 * one: a missing int or an empty string reads back as null, and a null write is ignored, which
 * leaves any saved value in place. The KEY_ constants are the stored entry names.
 */
using UnityEngine;

public class OnlineSettings
{
	/// <summary>
	/// Sentinel default for absent int keys; GetIntProperty passes the same literal, so a stored
	/// value equal to it also reads back as null.
	/// </summary>
	private const int NOT_EXISTS = -100000000;
	public const int WEALTH_RATIO_CAR = 1;
	public const int WEALTH_RATIO_PAINT = 1;
	public const int WEALTH_RATIO_COIN = 1;
	public const int WEALTH_RATIO_N2O = 1;
	public const int MAX_PAINT_COUNT = 1000;
	public const string COL_HILI_COLOR = "[FFFF00]";
	public const string COL_HEADER_COLOR = "[949494]";
	public const string KEY_USER_STATUS = "OL_STATUS";
	public const string KEY_USERID = "OL_USERID";
	public const string KEY_USERNAME = "OL_USERNAME";
	public const string KEY_USERICON = "OL_ICON";
	public const string KEY_IMEI = "OL_IMEI";
	public const string KEY_IMSI = "OL_IMSI";
	public const string KEY_SKILLPOINT = "OL_SKILLPOINT";
	public const string KEY_STARCOUNT = "OL_STARCOUNT";
	public const string KEY_EXAMPASSCOUNT = "OL_EXAMPASSCOUNT";
	public const string KEY_CARIDS = "OL_CARIDS";
	public const string KEY_COINCOUNT = "OL_COINCOUNT";
	public const string KEY_N2OCOUNT = "OL_N2OCOUNT";
	public const string KEY_PAINTIDS = "OL_PAINTIDS";
	public const string KEY_SMSPAY = "OL_SMSPAY";
	public const string KEY_THIRDPAY = "OL_THIRDPAY";
	public const string KEY_WEALTH = "OL_WEALTH";
	public const string KEY_MAC = "OL_MAC";
	public const string KEY_GSM = "OL_GSM";
	public const string KEY_VER = "OL_VER";

	public static int? GetIntProperty(string name)
	{
		int num = PlayerPrefs.GetInt(name, -100000000);
		return (num != -100000000) ? new int?(num) : null;
	}

	public static string GetStringProperty(string name)
	{
		string text = PlayerPrefs.GetString(name);
		// An empty stored string and a missing key both come back as null.
		return (text.Length >= 1) ? text : null;
	}

	public static bool IsBlackUser()
	{
		int? intProperty = OnlineSettings.GetIntProperty("OL_STATUS");
		// True only when OL_STATUS is stored and equals -1; a missing key gives null and so false.
		return intProperty.GetValueOrDefault() == -1 && intProperty != null;
	}

	public static void SetIntProperty(string name, int? v)
	{
		// Null means "leave as is", so there is no way to delete or clear an entry through these
		// setters.
		if (v != null)
		{
			PlayerPrefs.SetInt(name, v.Value);
		}
	}

	public static void SetStringProperty(string name, string v)
	{
		if (v != null)
		{
			PlayerPrefs.SetString(name, v);
		}
	}
}
