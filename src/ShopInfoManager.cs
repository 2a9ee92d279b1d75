using System.Collections.Generic;

public class ShopInfoManager
{
	/// <summary>
	/// The shop tabs; each name is the ShopType string of its rows in ShopInfoData.
	/// </summary>
	public enum ShopType
	{
		SHOP_COIN,
		SHOP_N2O,
		SHOP_CAR,
		SHOP_TRYCAR,
		SHOP_URD,
		SHOP_PNT,
		SHOP_CPT,
		SHOP_TKT,
		SHOP_GIFT,
		SHOP_HIDE
	}

	/// <summary>
	/// The rows of one tab in table order, e.g. "SHOP_N2O" gives the three nitro packs.
	/// </summary>
	public static List<ShopInfo> GetShopInfoByShopType(string shopType)
	{
		List<ShopInfo> list = new List<ShopInfo>();
		for (int i = 0; i < ShopInfoData.datas.Length; i++)
		{
			if (ShopInfoData.datas[i].ShopType == shopType)
			{
				list.Add(ShopInfoData.datas[i]);
			}
		}
		return list;
	}
}
