/*
 * Holds one shop offer's configuration and builds a BuyInfo for it. Both constructors store the
 * raw ids, then call Init, which creates the BuyInfo with a localized name and description.
 * Type-valued properties resolve their stored ids through TypeInfoData.datas on every read, and
 * IsGot persists a per-GID flag in PlayerPrefs.
 */
using System;
using UnityEngine;

public class ShopInfo
{
    /// <summary>
    /// Copies by reading the other offer's public properties, so PharseType, GoodType and GoodType2
    /// each pass through a TypeInfoData lookup and are stored back as that entry's Id.
    /// </summary>
    public ShopInfo(ShopInfo info)
    {
        this.mId = info.Id;
        this.mGID = info.GID;
        this.mNameStringId = info.GoodNameId;
        this.mShopType = info.ShopType;
        this.mPlatform = info.Platform;
        this.bCanBuyMulti = info.bCanBuyMulti;
        this.mPharseType = info.PharseType.Id;
        this.mPharseCurrency = info.PharseCurrency;
        this.mDiscount = info.Discount;
        this.mGoodType = info.GoodType.Id;
        this.mGoodAmountOrId = info.GoodAmountOrId;
        this.mGoodType2 = info.GoodType2.Id;
        this.mGoodAmountOrId2 = info.GoodAmountOrId2;
        this.mHintStringId = info.HintId;
        this.mDescStringId = info.DescId;
        this.Init();
    }

    /// <summary>
    /// canBuyMulti counts as true only when it equals 1, so 2 gives false; a null second good type
    /// or count is stored as 0, and the stored hint id is successHintId.
    /// </summary>
    public ShopInfo(int id, int gid, int nameStringId, string shopType, string platform, int canBuyMulti, int pharseType, int pharseCurrency, float? discount, int goodType1, int goodCount1, int? goodType2, int? goodCount2, int? goodType3, int? goodCount3, int descStringId, string img, int hintId, int successHintId)
    {
        this.mId = id;
        this.mGID = gid;
        this.mNameStringId = nameStringId;
        this.mShopType = shopType;
        this.mPlatform = platform;
        this.bCanBuyMulti = (canBuyMulti == 1);
        this.mPharseType = pharseType;
        this.mPharseCurrency = pharseCurrency;
        this.mDiscount = discount;
        this.mGoodType = goodType1;
        this.mGoodAmountOrId = goodCount1;
        this.mGoodType2 = ((goodType2 != null) ? goodType2.Value : 0);
        this.mGoodAmountOrId2 = ((goodCount2 != null) ? goodCount2.Value : 0);
        this.mDescStringId = descStringId;
        this.mHintStringId = successHintId;
        this.Init();
    }
    /// <summary>
    /// Key for IsGot, e.g. GID 42 gives is_gift_got42; offers sharing a GID share one flag.
    /// </summary>
    private string GetKeyName()
    {
        return "is_gift_got" + this.mGID;
    }

    private void Init()
    {
        // Compares ShopType with the SHOP_GIFT enum name, so ShopType must be assigned first,
        // since a null value would throw here. Gift-shop offers pass 8 as the good type, all
        // others pass mGoodType.
        this.mBuyInfo = new BuyInfo(this.mId, this.mGID, string.Empty, this.mPharseType, this.mPharseCurrency, (!this.ShopType.Equals(ShopInfoManager.ShopType.SHOP_GIFT.ToString())) ? this.mGoodType : 8, new int?(this.mGoodAmountOrId), default(int?), new int?(this.mHintStringId));
        this.mBuyInfo.Name = i18n.GetString(this.mNameStringId);
        // Desc is filled from the hint string id; mDescStringId is kept apart and exposed only
        // through DescId.
        this.mBuyInfo.Desc = i18n.GetString(this.mHintStringId);
    }

    private int mId;
    public int Id
    {
        get
        {
            return this.mId;
        }
    }

    private int mGID;
    public int GID
    {
        get
        {
            return this.mGID;
        }
    }

    private int mNameStringId;
    public int GoodNameId
    {
        get
        {
            return this.mNameStringId;
        }
    }

    private string mShopType;
    public string ShopType
    {
        get
        {
            return this.mShopType;
        }
    }

    private string mPlatform;
    public string Platform
    {
        get
        {
            return this.mPlatform;
        }
    }

    private bool bCanBuyMulti;
    public bool CanBuyMulti
    {
        get
        {
            return this.bCanBuyMulti;
        }
    }

    private int mPharseType;
    public TypeInfo PharseType
    {
        get
        {
            // The lookup runs on each read, so a bad id only surfaces when this property is used.
            return TypeInfoData.datas[this.mPharseType];
        }
    }

    private int mPharseCurrency;
    public int PharseCurrency
    {
        get
        {
            return this.mPharseCurrency;
        }
    }

    private float? mDiscount;
    public float? Discount
    {
        get
        {
            return this.mDiscount;
        }
    }

    private int mGoodType;
    public TypeInfo GoodType
    {
        get
        {
            return TypeInfoData.datas[this.mGoodType];
        }
    }

    private int mGoodAmountOrId;
    public int GoodAmountOrId
    {
        get
        {
            return this.mGoodAmountOrId;
        }
    }

    private int mGoodType2;
    public TypeInfo GoodType2
    {
        get
        {
            // With no second good, mGoodType2 is 0, so this reads entry 0.
            return TypeInfoData.datas[this.mGoodType2];
        }
    }

    private int mGoodAmountOrId2;
    public int GoodAmountOrId2
    {
        get
        {
            return this.mGoodAmountOrId2;
        }
    }

    private int mDescStringId;
    public int DescId
    {
        get
        {
            return this.mDescStringId;
        }
    }

    private int mHintStringId;
    public int HintId
    {
        get
        {
            return this.mHintStringId;
        }
    }

    private BuyInfo mBuyInfo;
    public BuyInfo BuyInfo
    {
        get
        {
            return this.mBuyInfo;
        }
    }

    public bool IsGot
    {
        set
        {
            // Stores 1 for true and -1 for false under the GID key.
            PlayerPrefs.SetInt(GetKeyName(), (!value) ? -1 : 1);
        }
        get
        {
            // A key never written reads as -1, so offers not yet recorded count as not got.
            return PlayerPrefs.GetInt(GetKeyName(), -1) == 1;
        }
    }
}
