/*
 * Implements PlatformInterface for the Unity editor without any native calls: most methods write a
 * Debug.Log line and return a fixed literal, and the rest do nothing. Its return values differ
 * from PlatformAndroid's fallbacks in several places, such as Pay_Exit and QX_HasVideo returning
 * false and UMeng_GetConfigParams returning null. Switching implementations therefore changes
 * which branches callers take. Sys_CopyText does real work, placing text on the system clipboard
 * through Unity's TextEditor.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class PlatformEditor : PlatformInterface
{
	public PlatformEditor()
	{
	}

	public void MM_OnEvent(string eventId, string label)
	{
        Debug.Log("MM_OnEvent - eventId : " + eventId + "; label : " + label);
    }
	
	/// <summary>
	/// Returns false where PlatformAndroid's fallback is true, so PlatformUtil.ExitExtra reports
	/// false here.
	/// </summary>
	public bool Pay_Exit()
	{
        Debug.Log("Exit");
        return false;
	}
	
	/// <summary>
	/// Returns zero, whereas PlatformAndroid falls back to 131072 for the active plugin ID.
	/// </summary>
	public int Pay_GetActivePluginID()
	{
        return 0x0;
	}
	
	public string Pay_GetMissOrder()
	{
        return string.Empty;
	}

	public int Pay_GetPluginID()
	{
        return 0x0;
	}
	
	public string Pay_GetProductInfo()
	{
        return string.Empty;
	}
	
	public bool Pay_getSettingMoreGames()
	{
        Debug.Log("NeedShowMoreGames");
        return false;
	}
	
	public bool Pay_getSettingSDKExit()
	{
        return false;
	}
	
	/// <summary>
	/// Both channel getters return "editor". PlatformUtil.GetConfigParams with appendChannel
	/// therefore turns "switch_protect" into "switch_protect#editor", and IsUCChannel is false
	/// because the value lacks the "MM_" prefix.
	/// </summary>
	public string Pay_GetUMengChannelID()
	{
        return "editor";
	}
	
	public string Pay_GetUMengMainChannelID()
	{
		return "editor";
	}
	
	public string Pay_GetWMChannelID()
	{
        return "1111";
	}
	
	/// <summary>
	/// Tag and message are joined with no separator.
	/// </summary>
	public void Pay_Log(string tag, string msg)
	{
        Debug.Log(tag + msg);
	}
	
	public void Pay_OnGamePause()
	{
    }
	
	/// <summary>
	/// Only writes a log line; no order is placed and none of the four arguments is used.
	/// </summary>
	public void Pay_Order(string arg1, string arg2, string arg3, string arg4)
	{
        Debug.Log("NeedShowMoreGames");
    }
	
	public bool Pay_PostLog()
	{
        Debug.Log("Pay_PostLog");
        return false;
    }
	
	public void Pay_RestorePurchases()
	{
    }
	
	public bool Pay_SetActivePlugin(int id)
	{
        return false;
	}
	
	public void Pay_ShowMoreGames()
	{
        Debug.Log("ShowMoreGames");
    }

	public bool Push_LaunchedFromPush()
	{
        return false;
    }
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
        Debug.Log("QX_HasBanner");
        return false;
    }
	
	/// <summary>
	/// Reports true, unlike the other editor availability checks, so callers branching on it take
	/// the available path.
	/// </summary>
	public bool QX_HasInterstitialGift()
	{
        Debug.Log("QX_HasInterstitialGift");
        return true;
    }
	
	public bool QX_HasMore()
	{
        Debug.Log("QX_HasMore");
        return false;
    }
	
	public bool QX_HasNative()
	{
        Debug.Log("QX_HasNative");
        return false;
    }
	
	/// <summary>
	/// Returns false, so code gating on QX_HasVideo skips video in the editor; PlatformAndroid
	/// returns true when its bridge is missing.
	/// </summary>
	public bool QX_HasVideo()
	{
        Debug.Log("QX_HasVideo");
        return false;
    }
	
	public void QX_HideBanner()
	{
        Debug.Log("QX_HideBanner");
    }
	
	public void QX_HideNative()
	{
        Debug.Log("QX_HideNative");
    }
	
	public void QX_ShowBanner()
	{
        Debug.Log("QX_ShowBanner");
    }
	
	public void QX_ShowInterstitial()
	{
        Debug.Log("QX_ShowInterstitial");
    }
	
	public void QX_ShowInterstitial(string page)
	{
        Debug.Log("QX_ShowInterstitial:" + page);
    }
	
	public void QX_ShowInterstitialGift()
	{
        Debug.Log("QX_ShowInterstitialGift");
    }
	
	public void QX_ShowMore()
	{
        Debug.Log("QX_ShowMore");
    }
	
	public void QX_ShowNative()
	{
        Debug.Log("QX_ShowNative");
    }
	
	/// <summary>
	/// Only logs, so Unity Ads is never called from here and any result callback in the options is
	/// not invoked.
	/// </summary>
	public void QX_ShowVideo(string placementId, ShowOptions options)
	{
        Debug.Log("QX_ShowVideo");
    }
	
	public void Sys_CallPhone(string number)
	{
        Debug.Log("CallPhone : " + number);
    }
	
	/// <summary>
	/// Returns false, the opposite of PlatformAndroid's fallback.
	/// </summary>
	public bool Sys_CheckAppInstalled(string packageName)
	{
        return false;
    }
	
	public void Sys_Comment()
	{
        Debug.Log("Comment");
    }
	
	/// <summary>
	/// OnFocus selects all of the content, so Copy then puts the whole string on the system
	/// clipboard. Without the focus step nothing would be selected and nothing copied.
	/// </summary>
	public void Sys_CopyText(string text)
	{
        TextEditor te = new TextEditor();
        te.content = new GUIContent(text);
        te.OnFocus();
        te.Copy();
    }
	
	/// <summary>
	/// Returns zero, while PlatformAndroid falls back to 10.
	/// </summary>
	public long Sys_ElapsedRealTime()
	{
        return 0;
    }
	
	public string Sys_GetGSM()
	{
        return "342234523";
    }
	
	public string Sys_GetIMEI()
	{
        return "afadsfadf";
    }
	
	public string Sys_GetIMSI()
	{
        return "23123133123";
    }
	
	public string Sys_GetMAC()
	{
        return "adfasdf";
    }
	
	/// <summary>
	/// PlatformUtil.GetDefaultHeroName shortens this 10-character value to "simula..", because it
	/// is longer than 8 characters.
	/// </summary>
	public string Sys_GetModel()
	{
        return "simulator2";
    }
	
	/// <summary>
	/// Returns an empty string, unlike the Android fallback "phoneNumber".
	/// </summary>
	public string Sys_GetPhoneNumber()
	{
        return string.Empty;
    }
	
	public string Sys_GetSign()
	{
        return "9db7e7148ed7653e1a8d4dd50a3f2b39";
    }
	
	public string Sys_GetVersionName()
	{
        return "1.0.01";
    }
	
	public void Sys_ShowTextEditor(int maxLength)
	{
    }
	
	public void Sys_Vibrate(int ms)
	{
    }
	
	public void UMeng_Bonus(string item, int num, double price, int trigger)
	{
        Debug.Log("Bonus - item : " + item + "; num : " + num + "; price : " + price + "; trigger : " + trigger);
    }
	
	public void UMeng_Buy(string item, int number, double price)
	{
        Debug.Log("Buy - item : " + item + "; number : " + number + "; price : " + price);
    }
	
	public void UMeng_FailLevel(string level)
	{
        Debug.Log("FailLevel - level : " + level);
    }
	
	public void UMeng_FinishLevel(string level)
	{
        Debug.Log("FinishLevel - level : " + level);
    }
	
	public void UMeng_FlushData()
	{
        Debug.Log("FlushData");
    }
	
	/// <summary>
	/// Returns null rather than empty, and PlatformUtil.GetConfigParams passes it straight through,
	/// so its callers must handle null.
	/// </summary>
	public string UMeng_GetConfigParams(string key)
	{
        return null;
    }
	
	public void UMeng_OnEvent(string eventId, string label)
	{
        Debug.Log("onEvent - eventId : " + eventId + "; label : " + label);
    }
	
	public void UMeng_Pay(double money, double coin, int source)
	{
        Debug.Log("Pay - money : " + money + "; coin : " + coin + "; source : " + source);
    }
	
	public void UMeng_Pay(double money, string item, int number, double price, int source)
	{
        Debug.Log("Pay - money : " + money + "; item : " + item + "; number : " + number + "; price : " + price + "; source : " + source);
    }
	
	public void UMeng_SetPlayerLevel(int level)
	{
        Debug.Log("setPlayerLevel:" + level);
    }

	public void UMeng_ShowFeedBack()
	{
        Debug.Log("FeedBack");
    }
	
	public void UMeng_StartLevel(string level)
	{
        Debug.Log("StartLevel - level : " + level);
    }
	
	public void UMeng_Use(string item, int number, double price)
	{
        Debug.Log("Use - item : " + item + "; number : " + number + "; price : " + price);
    }
}
