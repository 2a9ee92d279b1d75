/*
 * Shows a gift offer whose confirm button hands GetGift to BuyInfoModel.Buy as its callback.
 * GetGift then marks the gift got, adds its coin and N2O amounts, shows a localized toast, calls
 * the optional handler and removes the dialog.
 */
using UnityEngine;

public class GiftDialogController : AbstractController
{
	private GiftDialogView dialogView;

	private UIEventListener.VoidDelegate onGiftGot;

	private void Awake()
	{
		dialogView = GetComponent<GiftDialogView>();
		dialogView.btnConfirm.SetDelegate(BuyGiftConfirm);
	}

	public override void Back(GameObject button)
	{
		Remove();
	}

	private void BuyGiftConfirm(GameObject go)
	{
		BuyInfoModel.Buy(dialogView.CurrentGiftInfo.BuyInfo, this, GetGift, null, false);
	}

	public void GetGift(string msg)
	{
		ShopInfo currentGiftInfo = dialogView.CurrentGiftInfo;
		AudioUtil.PlaySoundEffect(dialogView.soundObtain);
		currentGiftInfo.IsGot = true;
		GameSettings.AddCountCoin(currentGiftInfo.GoodAmountOrId);
		GameSettings.AddCountN2O(currentGiftInfo.GoodAmountOrId2);
		// The incoming msg is replaced: the hint text's slots {0} and {1} receive the coin and N2O
		// amounts.
		msg = string.Format(i18n.GetString(currentGiftInfo.HintId), currentGiftInfo.GoodAmountOrId, currentGiftInfo.GoodAmountOrId2);
		ToastWidget.Toast(dialogView.GetParentPanel(), msg);
		// The handler runs before Remove, while the dialog still exists.
		if (onGiftGot != null)
		{
			onGiftGot(null);
		}
		Remove();
	}

	public void SetOnGiftGotHandler(UIEventListener.VoidDelegate onGot)
	{
		onGiftGot = onGot;
	}
}
