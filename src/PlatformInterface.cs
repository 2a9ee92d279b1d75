/*
 * Declares only signatures, so all behaviour lives in the implementing classes. Methods are
 * grouped by prefix: Pay_ for the pay plugin and channel ids, UMeng_ and MM_ for event reporting,
 * QX_ for ads, and Push_ and Sys_ for device and account calls. Advertisements is imported only
 * for ShowOptions.
 */
using UnityEngine.Advertisements;

/// <summary>
/// The device services the game reaches through PlatformUtil.Instance: pay channel, analytics,
/// ads and system calls.
/// </summary>
public interface PlatformInterface
{
	void MM_OnEvent(string eventId, string label);

	bool Pay_Exit();

	int Pay_GetActivePluginID();

	int Pay_GetPluginID();

	bool Pay_getSettingMoreGames();

	string Pay_GetUMengChannelID();

	string Pay_GetUMengMainChannelID();

	string Pay_GetWMChannelID();

	void Pay_Log(string tag, string msg);

	void Pay_OnGamePause();

	/// <summary>
	/// Only the first argument is required; the other three default to empty strings, so a
	/// one-argument call sends empty strings for them.
	/// </summary>
	void Pay_Order(string arg1, string arg2 = "", string arg3 = "", string arg4 = "");

	bool Pay_SetActivePlugin(int id);

	void Pay_ShowMoreGames();

	void Push_SetArchiveIndex(int index);

	void Push_SetUserName(string name);

	void QX_ShowInterstitial();

	void QX_ShowVideo(string placementId, ShowOptions options);

	void Sys_CallPhone(string number);

	bool Sys_CheckAppInstalled(string packageName);

	void Sys_Comment();

	void Sys_CopyText(string text);

	string Sys_GetIMEI();

	string Sys_GetIMSI();

	string Sys_GetModel();

	string Sys_GetVersionName();

	void UMeng_Bonus(string item, int num, double price, int trigger);

	void UMeng_Buy(string item, int number, double price);

	void UMeng_FailLevel(string level);

	void UMeng_FinishLevel(string level);

	void UMeng_FlushData();

	string UMeng_GetConfigParams(string key);

	void UMeng_OnEvent(string eventId, string label);

	void UMeng_Pay(double money, double coin, int source);

	/// <summary>
	/// Unlike the overload above, which reports a coin amount, this one reports an item with its
	/// count and unit price.
	/// </summary>
	void UMeng_Pay(double money, string item, int number, double price, int source);

	void UMeng_SetPlayerLevel(int level);

	void UMeng_ShowFeedBack();

	void UMeng_StartLevel(string level);

	void UMeng_Use(string item, int number, double price);
}
