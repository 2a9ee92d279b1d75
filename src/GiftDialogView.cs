using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Offers one gift bundle (coins plus nitro) from the shop's gift rows: the first one not yet
/// got, or the first row once all are got.
/// </summary>
public class GiftDialogView : AbstractView
{
	public LabelButtonWidget btnConfirm;
	public ImageButtonWidget btnClose;
	public UILabel labelName;
	public UILabel labelDesc;
	public UILabel labelCoin;
	public UILabel labelN2O;
	public UILabel labelPrice;
	public AudioClip soundObtain;

	private ShopInfo currentGiftInfo;

	/// <summary>
	/// Chosen on the first read and kept, so the purchase and its grant refer to the same bundle.
	/// </summary>
	public ShopInfo CurrentGiftInfo
	{
		get
		{
			if (currentGiftInfo == null)
			{
				List<ShopInfo> gifts = ShopInfoManager.GetShopInfoByShopType(ShopInfoManager.ShopType.SHOP_GIFT.ToString());
				currentGiftInfo = gifts[0];
				foreach (ShopInfo gift in gifts)
				{
					if (!gift.IsGot)
					{
						currentGiftInfo = gift;
						break;
					}
				}
			}
			return currentGiftInfo;
		}
	}

	/// <summary>
	/// The panel the dialog sits in; it outlives the dialog, so a toast shown there stays after
	/// the dialog is removed.
	/// </summary>
	public GameObject GetParentPanel()
	{
		return transform.parent.gameObject;
	}

	private void Close(GameObject go)
	{
		GetComponent<GiftDialogController>().Back(go);
	}

	private void Start()
	{
		btnClose.SetDelegate(Close);

		ShopInfo gift = CurrentGiftInfo;
		labelName.text = gift.BuyInfo.Name;
		labelDesc.text = i18n.GetString(gift.DescId);
		labelCoin.text = gift.GoodAmountOrId.ToString();
		labelN2O.text = gift.GoodAmountOrId2.ToString();
		// A price in coins shows as it is; money is kept in cents.
		labelPrice.text = gift.PharseType.Id == TypeInfoData.TYPE_COIN ? gift.PharseCurrency.ToString() : string.Format("{0:F2}", gift.PharseCurrency / 100f);
	}
}
