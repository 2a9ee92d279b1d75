using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The title bar of the menu screens: back button, title line, coin and nitro counts, and the
/// coin and nitro store panels that slide in under it.
/// </summary>
public class NewTitleBarInfoWidget : AbstractWidget
{
	public ImageButtonWidget btnBack;
	public ImageButtonWidget btnTitle;
	public ImageButtonWidget btnCoin;
	public ImageButtonWidget btnN2O;
	public UILabel labelTitle;
	public UILabel labelCoin;
	public UILabel labelN2O;
	
	public DrawerAnimationWidget panelN2OShop;
	public DrawerAnimationWidget panelCoinShop;
	public ItemNewStoreGoodsWidget[] coinGoods;
	public ItemNewStoreGoodsWidget[] n2oGoods;
	
	/// <summary>
	/// Called after HideAllPanels has closed the store panels, when set.
	/// </summary>
	public UIEventListener.VoidDelegate delBackToLastView;
	
	private AbstractController controller;
	
	public void HideAllPanels()
	{
		panelN2OShop.Out();
		panelCoinShop.Out();
		if (null != delBackToLastView)
		{
			delBackToLastView(null);
		}
	}
	
	private void InitGoods(ItemNewStoreGoodsWidget[] goods, ShopInfoManager.ShopType shopType)
	{
		List<ShopInfo> infoList = ShopInfoManager.GetShopInfoByShopType(shopType.ToString());
		for (int i = 0; i < goods.Length; i++)
		{
			goods[i].Init(controller, infoList[i], i, UpdateData);
		}
	}
	
	private bool IsIn(DrawerAnimationWidget panel)
	{
		return panel.positionOffSetIn == panel.gameObject.GetComponent<UIAnchor>().pixelOffset;
	}
	
	/// <summary>
	/// The store items buy on behalf of the screen's controller, so its dialogs go on that
	/// controller's view stack.
	/// </summary>
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.controller = controller;
		InitGoods(coinGoods, ShopInfoManager.ShopType.SHOP_COIN);
		InitGoods(n2oGoods, ShopInfoManager.ShopType.SHOP_N2O);
	}
	
	/// <summary>
	/// With a delegate the title line is also a button.
	/// </summary>
	public void SetStateSingleLine(string title, UIEventListener.VoidDelegate del)
	{
		labelTitle.text = title;
		if (null == del)
		{
			btnTitle.Hide();
		}
		else
		{
			btnTitle.Show();
			btnTitle.SetDelegate(del);
		}
	}
	
	/// <summary>
	/// A store button opens its panel and closes the other one; pressed again it closes both.
	/// </summary>
	private void ShowCoinShop(GameObject button)
	{
		if (IsIn(panelCoinShop))
		{
			HideAllPanels();
		}
		else
		{
			panelN2OShop.Out();
			panelCoinShop.In();
			UMengConstant.CheckFirstCoinView();
		}
	}
	
	private void ShowN2OShop(GameObject button)
	{
		if (IsIn(panelN2OShop))
		{
			HideAllPanels();
		}
		else
		{
			panelCoinShop.Out();
			panelN2OShop.In();
			UMengConstant.CheckFirstN2OView();
		}
	}
	
	public override void Start()
	{
		base.Start();
		btnCoin.SetDelegate(ShowCoinShop);
		btnN2O.SetDelegate(ShowN2OShop);
		UpdateData();
	}
	
	public void UpdateData(GameObject obj = null)
	{
		labelCoin.text = GameSettings.CountCoin.ToString();
		labelN2O.text = GameSettings.CountN2O.ToString();
	}
}
