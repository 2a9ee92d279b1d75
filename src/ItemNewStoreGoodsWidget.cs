using UnityEngine;

/// <summary>
/// One goods entry of a store (coins or nitro): its name, amount and price, and a buy button.
/// </summary>
public class ItemNewStoreGoodsWidget : AbstractWidget
{
	public UISprite icon;
	public UILabel labelName;
	public UILabel labelAmount;
	public UILabel labelPrice;
	public ImageButtonWidget btnBuy;
	
	private AbstractController parent;
	private ShopInfo info;
	private UIEventListener.VoidDelegate delAfterBuy;
	
	private void Buy(GameObject button)
	{
		BuyInfoModel.Buy(info.BuyInfo, parent, BuySuccess, null);
	}
	
	/// <summary>
	/// BuyInfoModel has added the goods by then; the caller refreshes what shows them.
	/// </summary>
	private void BuySuccess(string msg)
	{
		ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		if (null != delAfterBuy)
		{
			delAfterBuy(gameObject);
		}
	}
	
	/// <summary>
	/// The price is in cents for money (pay type 0) and in coins otherwise. The icon is named by
	/// the shop type and the entry's index.
	/// </summary>
	public void Init(AbstractController parent, ShopInfo info, int index, UIEventListener.VoidDelegate delAfterBuy)
	{
		this.parent = parent;
		this.info = info;
		this.delAfterBuy = delAfterBuy;
		
		icon.spriteName = info.ShopType + "_" + index;
		labelName.text = info.BuyInfo.Name;
		labelAmount.text = "x" + info.GoodAmountOrId;
		if (info.PharseType.Id == 0)
		{
			labelPrice.text = string.Format("{0:F2}", info.PharseCurrency / 100f);
		}
		else
		{
			labelPrice.text = info.PharseCurrency.ToString();
		}
		btnBuy.SetDelegate(Buy);
	}
}
