/*
 * Shows the N2O pause panel: a resume button, a title, and one store-item widget per slot, each
 * filled from the N2O shop list.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewN2OPauseView : AbstractView
{
	public LabelButtonWidget btnResume;
	public ItemNewStoreGoodsWidget[] n2oWidget;

	public AbstractController parentController;
	
	public UIEventListener.VoidDelegate delResume;
	
	public UILabel labelTitle;
	
	private GameObject soundBackground;
	
	private bool bMusicOn;
	private bool bSoundOn;
	
	private void Init()
	{
		List<ShopInfo> infoList = ShopInfoManager.GetShopInfoByShopType(ShopInfoManager.ShopType.SHOP_N2O.ToString());
		// Each widget takes the shop entry at its own index, so the list must hold at least
		// n2oWidget.Length entries. delResume is read in Start, after the controller's Init has
		// stored it.
		for(int i = 0; i < n2oWidget.Length; i++)
		{
			n2oWidget[i].Init(parentController, infoList[i], i, delResume);
		}
	}
	
	void Start()
	{	
		btnResume.SetDelegate(delResume);
		btnResume.SetLabel(121);
		
		labelTitle.text = i18n.GetString(127);
		
		Init();
	}
}
