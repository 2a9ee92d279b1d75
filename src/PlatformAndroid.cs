/*
 * Implements PlatformInterface for Android by forwarding each call to static Java bridge classes
 * through Unity's AndroidJavaClass. There is one handle per concern: payment settings and channel
 * IDs, device utilities, level, purchase and event reporting, and ad and push state on the
 * activity class. Each method that uses one of these handles first checks it for null. When the
 * handle is absent, the method returns a fixed fallback or does nothing, so callers still get a
 * value. Purchase and restore instead fetch the current activity from UnityPlayer on each call,
 * and the video method may also hand off to Unity Ads.
 */
using UnityEngine;
using System.Timers;

/// <summary>
/// Holds no instance state: every bridge handle is static, so all instances share the same handles.
/// </summary>
public class PlatformAndroid : PlatformInterface
{
    /// <summary>
    /// Read only by MM_OnEvent; when this is null the event is dropped.
    /// </summary>
    private static AndroidJavaClass UData;
    /// <summary>
    /// Payment-side bridge that also answers setting, channel-ID, plugin and log queries;
    /// MM_OnEvent gates on the plugin ID it reports.
    /// </summary>
    private static AndroidJavaClass PayManager;
    /// <summary>
    /// Device utility bridge for clipboard, phone, install checks, device identifiers and the input
    /// dialog.
    /// </summary>
    private static AndroidJavaClass PluginUtils;
    /// <summary>
    /// Bridge for level, item, payment and event reporting, plus remote config lookup.
    /// </summary>
    private static AndroidJavaClass UMeng;

    /// <summary>
    /// Activity-side bridge for ad availability, ad display and the launched-from-push flag.
    /// </summary>
    private static AndroidJavaClass UnityActivity;

    public PlatformAndroid()
    {
    }

	/// <summary>
	/// Forwards only when bit 0 of the plugin ID is set: an ID of 5 (binary 101) passes, while 4
	/// (binary 100) does not. With no PayManager the ID is 0, so nothing is sent even if UData
	/// exists.
	/// </summary>
	public void MM_OnEvent(string eventId, string label)
	{
		int pluginId = Pay_GetPluginID ();
		if ((pluginId & 1) > 0) {
			if (UData != null) {
				object[] args = {eventId,label};
				UData.CallStatic ("onEvent", args);
			}
		}
	}

	/// <summary>
	/// Returns the Java side's answer from its exit handler; without PayManager it reports true.
	/// </summary>
	public bool Pay_Exit()
	{
        if (PayManager != null)
        {
            return PayManager.CallStatic<bool>("onApplicationExit");
        }
        return true;
	}
	
	/// <summary>
	/// Without PayManager this returns the fixed value 131072, while Pay_GetPluginID falls back to
	/// 0, so the two differ when the bridge is absent.
	/// </summary>
	public int Pay_GetActivePluginID()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<int> ("getActivePluginID");
		}
		return 131072;
	}
	
	public string Pay_GetMissOrder()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<string> ("GetMissOrder");
		}
		return string.Empty;
	}
	
	public int Pay_GetPluginID()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<int> ("getPluginID");
		}
		return 0;
	}
	
	public string Pay_GetProductInfo()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<string> ("GetProductInfo");
		}
		return string.Empty;
	}
	
	public bool Pay_getSettingMoreGames()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<bool> ("getSettingMoreGames");
		}
		return false;
	}
	
	/// <summary>
	/// Falls back to true, as Pay_Exit does, while the more-games setting falls back to false.
	/// </summary>
	public bool Pay_getSettingSDKExit()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<bool> ("getSettingSDKExit");
		}
		return true;
	}
	
	public string Pay_GetUMengChannelID()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<string> ("getUMengChannelID");
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Both channel getters return an empty string without PayManager. PlatformUtil reads this main
	/// one, so an empty result makes IsUCChannel false and leaves a bare "#" on channel-suffixed
	/// config keys.
	/// </summary>
	public string Pay_GetUMengMainChannelID()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<string> ("getUMengMainChannelID");
		}
		return string.Empty;
	}

	public string Pay_GetWMChannelID()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<string> ("GetWMChannelID");
		}
		return string.Empty;
	}
	public void Pay_Log(string tag, string msg)
	{
		if (PayManager != null) {
			object[] args = {tag,msg};
			PayManager.CallStatic ("log",args);
		}
	}
	
	public void Pay_OnGamePause()
	{
	}
	
	/// <summary>
	/// Only arg1 reaches Java: the activity's purchase method receives it together with the literal
	/// "extraData", and arg2 to arg4 are ignored. The activity is looked up from
	/// UnityPlayer.currentActivity on each call, so this path runs whether or not PayManager is
	/// set.
	/// </summary>
	public void Pay_Order(string arg1, string arg2 = "", string arg3 = "", string arg4 = "")
	{
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("purchase",arg1,"extraData");
	}
	
	public bool Pay_PostLog()
	{
		if (PayManager != null) {
			return PayManager.CallStatic<bool> ("postLog");
		}
		return false;
	}
	
	/// <summary>
	/// Uses the same per-call activity lookup as Pay_Order and calls restoreOrder with no
	/// arguments.
	/// </summary>
	public void Pay_RestorePurchases()
	{
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("restoreOrder");
    }
	
	/// <summary>
	/// Passes the ID boxed in an object array and returns Java's answer; reports false when the
	/// bridge is absent.
	/// </summary>
	public bool Pay_SetActivePlugin(int id)
	{
		if (PayManager != null) {
			object[] args = {id};
			return PayManager.CallStatic<bool> ("setActivePlugin",args);
		}
		return false;
	}
	
	public void Pay_ShowMoreGames()
	{
		if (PayManager != null) {
			PayManager.CallStatic ("showMoreGames");
		}
	}

	/// <summary>
	/// Logs the value before returning it; returns false without UnityActivity.
	/// </summary>
	public bool Push_LaunchedFromPush()
	{
		if (UnityActivity != null) {
			bool value = UnityActivity.CallStatic<bool>("isLaunchedFromPush");
			Debug.Log(string.Format("LaunchedFromPush : {0}",value));
			return value;
		}
		return false;
	}
	/// <summary>
	/// The push setters and Push_Signin have empty bodies on this platform, so their arguments are
	/// discarded.
	/// </summary>
	public void Push_SetArchiveIndex(int index)
	{
	}
	public void Push_SetNeedPush(bool needPush)
	{
	}
	public void Push_SetSigninCount(int count)
	{
	}
	public void Push_SetSigninType(string type)
	{
	}
	public void Push_SetUserName(string name)
	{
	}
	public void Push_Signin()
	{
	}


	public bool QX_HasBanner()
	{
        if (UnityActivity != null)
        {
            return UnityActivity.CallStatic<bool>("hasBanner");
        }
        return false;
	}
	
	/// <summary>
	/// Always queries the "main" placement, which is the same one QX_ShowInterstitialGift shows.
	/// </summary>
	public bool QX_HasInterstitialGift()
    {
        if (UnityActivity != null)
        {
            object[] args = { "main" };
            return UnityActivity.CallStatic<bool>("hasInterstitialGift", args);
        }
        return false;
	}
	
	public bool QX_HasMore()
	{
        if (UnityActivity != null)
        {
            return UnityActivity.CallStatic<bool>("hasMore");
        }
        return false;
	}
	
	public bool QX_HasNative()
	{
        if (UnityActivity != null)
        {
            return UnityActivity.CallStatic<bool>("hasNative");
        }
        return false;
	}
	
	/// <summary>
	/// Unlike the other availability checks this falls back to true, so QX_ShowVideo goes to Unity
	/// Ads when UnityActivity is null.
	/// </summary>
	public bool QX_HasVideo()
	{
        if (UnityActivity != null)
        {
            return UnityActivity.CallStatic<bool>("hasVideo");
        }
        return true;
	}
	
	public void QX_HideBanner()
	{
        if (UnityActivity != null) {
            UnityActivity.CallStatic("hideBanner");
        }
	}
	
	public void QX_HideNative()
	{
        if (UnityActivity != null)
        {
            UnityActivity.CallStatic("hideNative");
        }
    }
	
	public void QX_ShowBanner()
	{
        if (UnityActivity != null) {
            UnityActivity.CallStatic("showBanner");
        }
    }
	
	public void QX_ShowInterstitial()
	{
        if (UnityActivity != null)
        {
            UnityActivity.CallStatic("showInterstitial");
        }
	}
	
	/// <summary>
	/// Sends the page name plus a literal 0 as a second argument, whereas the parameterless
	/// overload sends nothing.
	/// </summary>
	public void QX_ShowInterstitial(string page)
	{
        if (UnityActivity != null)
        {
            object[] args = { page, 0 };
            UnityActivity.CallStatic("showInterstitial", args);
        }
    }
	public void QX_ShowInterstitialGift()
	{
        if (UnityActivity != null)
        {
            object[] args = { "main" };
            UnityActivity.CallStatic("showInterstitialGift", args);
        }
	}
	
	public void QX_ShowMore()
	{
        if (UnityActivity != null) {
            UnityActivity.CallStatic("showMore");
        }
	}
	
	public void QX_ShowNative()
	{
        if (UnityActivity != null)
        {
            UnityActivity.CallStatic("showNative");
        }
	}
	
	/// <summary>
	/// Runs two independent steps: the native showVideo call when the bridge exists, then Unity Ads
	/// if QX_HasVideo is true. With no bridge QX_HasVideo returns true, so only Unity Ads runs.
	/// With the bridge, both run when the native side reports video available.
	/// </summary>
	public void QX_ShowVideo(string placementId, UnityEngine.Advertisements.ShowOptions options)
	{
        if (UnityActivity != null)
        {
            UnityActivity.CallStatic("showVideo");
        }
        if (QX_HasVideo()) {
            UnityEngine.Advertisements.Advertisement.Show (placementId, options);
        }
    }
	
	public void Sys_CallPhone(string number)
	{
        if (PluginUtils != null)
        {
            object[] args = { number };
            PluginUtils.CallStatic("callPhone", args);
        }
	}
	
	/// <summary>
	/// Falls back to true when PluginUtils is absent, so without the bridge every package is
	/// reported as installed.
	/// </summary>
	public bool Sys_CheckAppInstalled(string packageName)
	{
        if (PluginUtils != null)
        {
            object[] args = { packageName };
            return PluginUtils.CallStatic<bool>("isAppInstalled", args);
        }
        return true;
	}
	
	public void Sys_Comment()
	{
        Debug.Log("Not Implemented for Android");
    }
	
	public void Sys_CopyText(string text)
	{
        if (PluginUtils != null)
        {
            object[] args = { text };
            PluginUtils.CallStatic("copyText", args);
        }
	}
	
	/// <summary>
	/// Logs each value read; the fallback is 10, while the editor implementation returns 0.
	/// </summary>
	public long Sys_ElapsedRealTime()
	{
        if (PluginUtils != null)
        {
            long value = PluginUtils.CallStatic<long>("ElapsedRealTime");
            Debug.Log("ElapsedRealTime:" + value);
            return value;
        }
        return 10;
    }
	
	/// <summary>
	/// This and the device-info getters below return a fixed non-empty literal when PluginUtils is
	/// null, so a null or empty result can come only from the Java call itself.
	/// </summary>
	public string Sys_GetGSM()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getBaseband");
        }
        return "gsm";
    }
	
	public string Sys_GetIMEI()
	{        
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getIMEI");
        }
        return "imei";
    }
	
	public string Sys_GetIMSI()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getIMSI");
        }
        return "imsi";
    }
	
	public string Sys_GetMAC()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getLocalMacAddress");
        }
        return "macAddress";
    }
	
	public string Sys_GetModel()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getModel");
        }
        return "model";
    }
	
	public string Sys_GetPhoneNumber()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getPhoneNumber");
        }
        return "phoneNumber";
    }
	
	public string Sys_GetSign()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getSign");
        }
        return "sign";
    }
	
	/// <summary>
	/// This "1.0.0" fallback is returned before PlatformUtil.GetVersionName's own "1.0.00" fallback
	/// is considered; that one applies only when the value here is null or empty.
	/// </summary>
	public string Sys_GetVersionName()
	{
        if (PluginUtils != null)
        {
            return PluginUtils.CallStatic<string>("getVersionName");
        }
        return "1.0.0";
    }
	
	/// <summary>
	/// Passes the maximum length to the Java input dialog; this call returns nothing, so any
	/// entered text does not come back through it.
	/// </summary>
	public void Sys_ShowTextEditor(int maxLength)
	{
        if (PluginUtils != null)
        {
            object[] args = { maxLength };
            PluginUtils.CallStatic("inputDialog", args);
        }
	}
	
	public void Sys_Vibrate(int ms)
	{
    }
	
	/// <summary>
	/// Arguments are boxed in declaration order and must match the Java method's parameter order;
	/// price travels as a double, as it does in the other UMeng calls.
	/// </summary>
	public void UMeng_Bonus(string item, int num, double price, int trigger)
	{
        if (UMeng != null)
        {
            object[] args = { item, num, price, trigger };
            UMeng.CallStatic("bonus", args);
        }
	}
	
	public void UMeng_Buy(string item, int number, double price)
	{
        if (UMeng != null)
        {
            object[] args = { item, number, price };
            UMeng.CallStatic("buy", args);
        }
    }
	
	public void UMeng_FailLevel(string level)
	{
        if (UMeng != null)
        {
            object[] args = { level };
            UMeng.CallStatic("failLevel", args);
        }
    }
	
	public void UMeng_FinishLevel(string level)
	{
        if (UMeng != null)
        {
            object[] args = { level };
            UMeng.CallStatic("finishLevel", args);
        }
	}
	
	public void UMeng_FlushData()
	{
        if (UMeng != null)
        {
            UMeng.CallStatic("flush");
        }
	}
	
	/// <summary>
	/// Returns an empty string without the bridge; PlatformUtil.GetConfigParams hands this result
	/// back unchanged.
	/// </summary>
	public string UMeng_GetConfigParams(string key)
	{
        if (UMeng != null)
        {
            object[] args = { key };
            return UMeng.CallStatic<string>("getConfigParams", args);
        }
        return string.Empty;
    }
	
	public void UMeng_OnEvent(string eventId, string label)
	{
        if (UMeng != null)
        {
            object[] args = { eventId, label };
            UMeng.CallStatic("onEvent", args);
        }
	}
	
	/// <summary>
	/// Both Pay overloads call the same Java name "pay"; the argument count and types (three values
	/// here, five below) select which Java overload runs.
	/// </summary>
	public void UMeng_Pay(double money, double coin, int source)
	{
        if (UMeng != null)
        {
            object[] args = { money, coin, source };
            UMeng.CallStatic("pay", args);
        }
    }
	
	public void UMeng_Pay(double money, string item, int number, double price, int source)
	{
        if (UMeng != null)
        {
            object[] args = { money, item, number, price, source };
            UMeng.CallStatic("pay", args);
        }
    }
	
	public void UMeng_SetPlayerLevel(int level)
	{
        if (UMeng != null)
        {
            object[] args = { level };
            UMeng.CallStatic("setPlayerLevel", args);
        }
    }
	
	/// <summary>
	/// Empty on this platform, while the editor version writes a log line.
	/// </summary>
	public void UMeng_ShowFeedBack()
	{
    }
	
	public void UMeng_StartLevel(string level)
	{
        if (UMeng != null)
        {
            object[] args = { level };
            UMeng.CallStatic("startLevel", args);
        }
	}
	
	public void UMeng_Use(string item, int number, double price)
	{
        if (UMeng != null)
        {
            object[] args = { item, number, price };
            UMeng.CallStatic("use", args);
        }
    }
}
