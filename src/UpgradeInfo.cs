/*
 * Holds one car upgrade level's stats and the ids of two shop entries, and turns them into a
 * purchase record. The shop ids index ShopInfoData.datas on every access, so that table must
 * contain them before the shop properties are read.
 */
using UnityEngine;

public class UpgradeInfo
{
	private int mId;
	private int mGID;
	private int mCarId;
	private int mLevel;
	private int mMaxSpeed;
	private int mAccele;
	private int mMaxSpeedShopInfoId;
	private int mAcceleShopInfoId;
	private BuyInfo mUpgradeBuyInfo;
	public int Accele
	{
		get
		{
			return this.mAccele;
		}
	}
	public ShopInfo AcceleShopInfo
	{
		get
		{
			return ShopInfoData.datas[this.mAcceleShopInfoId];
		}
	}
	public int CarId
	{
		get
		{
			return this.mCarId;
		}
	}
	public int GID
	{
		get
		{
			return this.mGID;
		}
	}
	public int Id
	{
		get
		{
			return this.mId;
		}
	}
	public int Level
	{
		get
		{
			return this.mLevel;
		}
	}
	public int MaxSpeed
	{
		get
		{
			return this.mMaxSpeed;
		}
	}
	public ShopInfo MaxSpeedShopInfo
	{
		get
		{
			return ShopInfoData.datas[this.mMaxSpeedShopInfoId];
		}
	}
	public float RealAccele
	{
		get
		{
			// 75 divided by the stored acceleration, so 15 gives 5.0 and 25 gives 3.0. Float
			// division makes 0 give infinity.
			return 75f / (float)this.mAccele;
		}
	}
	public BuyInfo UpgradeBuyInfo
	{
		get
		{
			// Builds a new BuyInfo on every read, replacing the cached field. The price sums both
			// shop entries' PharseCurrency, and every other field comes from the max-speed entry.
			// The name and description templates receive the car name and level.
			this.mUpgradeBuyInfo = new BuyInfo(this.mMaxSpeedShopInfoId, this.MaxSpeedShopInfo.GID, string.Empty, this.MaxSpeedShopInfo.PharseType.Id, this.MaxSpeedShopInfo.PharseCurrency + this.AcceleShopInfo.PharseCurrency, this.MaxSpeedShopInfo.GoodType.Id, new int?(this.MaxSpeedShopInfo.GoodAmountOrId), null, new int?(this.MaxSpeedShopInfo.HintId));
			this.mUpgradeBuyInfo.Name = string.Format(i18n.GetString(this.MaxSpeedShopInfo.GoodNameId), CarInfoManager.GetCarInfoById(this.mCarId).CarName, this.mLevel);
			this.mUpgradeBuyInfo.Desc = string.Format(i18n.GetString(this.MaxSpeedShopInfo.HintId), CarInfoManager.GetCarInfoById(this.mCarId).CarName, this.mLevel);
			return this.mUpgradeBuyInfo;
		}
	}
	public UpgradeInfo(int id, int gid, int carId, int level, int maxSpeed, int accele, int maxSpeedShopInfoId, int acceleShopInfoId)
	{
		this.mId = id;
		this.mGID = gid;
		this.mCarId = carId;
		this.mLevel = level;
		this.mMaxSpeed = maxSpeed;
		this.mAccele = accele;
		this.mMaxSpeedShopInfoId = maxSpeedShopInfoId;
		this.mAcceleShopInfoId = acceleShopInfoId;
	}
}
