using UnityEngine;

/// <summary>
/// Buys a shop item. A coin price is taken from the player's coins; a money price goes through
/// Payment and the active pay plug-in. Coins and nitro bought are granted here; cars, paints,
/// chapters and gifts by the callers' success handlers.
/// </summary>
public class BuyInfoModel
{
	/// <summary>
	/// The item being bought; Payment and the pay plug-ins read it while the purchase runs.
	/// </summary>
	private static BuyInfo currentPayInfo;

	private static Constant.VoidStringDelegate delSuccess;

	private static UIEventListener.VoidDelegate delFail;

	public static BuyInfo getCurrentPayInfo()
	{
		return currentPayInfo;
	}

	/// <summary>
	/// Coin and nitro packs share one name, so their amount goes in front of it.
	/// </summary>
	public static string GetItemName(BuyInfo info)
	{
		if (info.TypeItem == TypeInfoData.TYPE_COIN || info.TypeItem == TypeInfoData.TYPE_N2O)
		{
			return info.Item + " " + info.Name;
		}
		return info.Name;
	}

	public static void Buy(BuyInfo info, AbstractController parent, Constant.VoidStringDelegate onSuccess, UIEventListener.VoidDelegate onFail)
	{
		Buy(info, parent, onSuccess, onFail, true);
	}

	/// <summary>
	/// With confirm set, a coin price is asked of the player first; a money price is always
	/// confirmed by the channel's own store. onSuccess gets the item's success text; onFail may
	/// be null.
	/// </summary>
	public static void Buy(BuyInfo info, AbstractController parent, Constant.VoidStringDelegate onSuccess, UIEventListener.VoidDelegate onFail, bool confirm)
	{
		currentPayInfo = info;
		delSuccess = onSuccess;
		delFail = onFail;
		if (confirm && info.TypeCurrency == TypeInfoData.TYPE_COIN)
		{
			string msg = string.Format(i18n.GetString((int)StringEnum.BuyConfirm), GetItemName(info), info.Currency);
			ComponentConstant.CreateDialog(null, null, parent, info.Name, msg, Pay, Fail);
		}
		else
		{
			Pay(null);
		}
	}

	private static void Pay(GameObject button)
	{
		if (currentPayInfo.TypeCurrency == TypeInfoData.TYPE_COIN)
		{
			if (GameSettings.CountCoin < currentPayInfo.Currency)
			{
				ToastWidget.Toast(i18n.GetString((int)StringEnum.CoinNotEnough));
				Fail(null);
				return;
			}
			GameSettings.CountCoin -= currentPayInfo.Currency;
			Succeed();
		}
		else if (Payment.HasRMBPayPoint(currentPayInfo.Id))
		{
			// The Java side answers by message to the receiver, so it must exist first.
			Utils.GetKeptComponent<PayResultReceiver>();
			Payment.Pay(currentPayInfo.Id, OnPayResult, null);
		}
		else
		{
			// The channel sells nothing under this item.
			OnPayResult(false, 0);
		}
	}

	private static void OnPayResult(bool isSuccess, int code)
	{
		string label = UMengConstant.VAL_PAY_FAILED;
		if (isSuccess)
		{
			label = UMengConstant.VAL_PAY_OK;
		}
		else if (code == AbstractPayPlugin.CODE_CANCEL)
		{
			label = UMengConstant.VAL_PAY_CANCEL;
		}
		UMengConstant.OnEvent(UMengConstant.EVENT_ID_PAY, string.Format(label, currentPayInfo.GID, Payment.PayWayFormat));

		if (isSuccess)
		{
			Succeed();
		}
		else
		{
			ToastWidget.Toast(i18n.GetString((int)StringEnum.PayFailed));
			Fail(null);
		}
	}

	private static void Succeed()
	{
		if (currentPayInfo.TypeItem == TypeInfoData.TYPE_COIN)
		{
			GameSettings.AddCountCoin(currentPayInfo.Item);
		}
		else if (currentPayInfo.TypeItem == TypeInfoData.TYPE_N2O)
		{
			GameSettings.AddCountN2O(currentPayInfo.Item);
		}
		delSuccess(currentPayInfo.Desc);
	}

	private static void Fail(GameObject button)
	{
		if (null != delFail)
		{
			delFail(button);
		}
	}
}
