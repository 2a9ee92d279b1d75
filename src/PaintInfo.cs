/*
 * Holds one car paint: its colors, texture names, shop entry and a lock flag kept in PlayerPrefs
 * under "PaintUnlocked" plus the id. UnlockPaint stores a completion callback and starts a
 * purchase through BuyInfoModel.Buy. On success, UnlockPaintImmediately saves the unlock and fires
 * the callback. On failure, UnlockFail just drops the callback. ShopInfo rebuilds its entry on
 * each read, and IsLocked depends on it.
 */
using UnityEngine;

public class PaintInfo
{
	private int mId;
	private int mGID;
	private int mCarId;
	private int mPaintNameStringId;
	private int mShopInfoId;
	private Color mColorBlock;
	private string mMatMatelPic;
	private Color mMatelColor1;
	private Color mMatelColor2;
	private string mMatGlassPic;
	private Color mGlassColor1;
	private Color mGlassColor2;
	private bool bIsLocked;
	private ShopInfo mShopInfo;
	private UIEventListener.VoidDelegate delUpdateUI;
	private const string PAINT_UNLOCKED = "PaintUnlocked";

	public PaintInfo(int id, int gid, int carId, int paintNameStringId, int colorBlockR, int colorBlockG, int colorBlockB, int matel1R, int matel1G, int matel1B, int matel2R, int matel2G, int matel2B, string matelPic, int glass1R, int glass1G, int glass1B, int glass2R, int glass2G, int glass2B, string glassPic, int shopId)
	{
		this.mId = id;
		this.mGID = gid;
		this.mCarId = carId;
		this.mPaintNameStringId = paintNameStringId;
		// Channels arrive as 0–255 ints and are scaled to Unity's 0–1 floats; for example 255,
		// 128, 0 becomes (1, about 0.502, 0) with alpha 1.
		this.mColorBlock = new Color((float) colorBlockR / 255f, (float) colorBlockG / 255f, (float) colorBlockB / 255f);
		this.mMatelColor1 = new Color((float) matel1R / 255f, (float) matel1G / 255f, (float) matel1B / 255f);
		this.mMatelColor2 = new Color((float) matel2R / 255f, (float) matel2G / 255f, (float) matel2B / 255f);
		this.mMatMatelPic = matelPic;
		this.mGlassColor1 = new Color((float) glass1R / 255f, (float) glass1G / 255f, (float) glass1B / 255f);
		this.mGlassColor2 = new Color((float) glass2R / 255f, (float) glass2G / 255f, (float) glass2B / 255f);
		this.mMatGlassPic = glassPic;
		this.mShopInfoId = shopId;
		// A missing key defaults to 0, so a paint starts locked until a nonzero value is saved for
		// its id.
		this.bIsLocked = PlayerPrefs.GetInt("PaintUnlocked" + this.mId, 0) == 0;
	}

	private void UnlockFail(GameObject obj)
	{
		if (this.delUpdateUI != null)
		{
			this.delUpdateUI = null;
		}
	}

	public void UnlockPaint(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		// A non-null callback marks a pending purchase, so repeat calls are ignored until success
		// or failure clears it.
		if (this.delUpdateUI == null)
		{
			this.delUpdateUI = delAfterSuccess;
			BuyInfoModel.Buy(this.mShopInfo.BuyInfo, parent, new Constant.VoidStringDelegate(this.UnlockPaintImmediately), new UIEventListener.VoidDelegate(this.UnlockFail), false);
		}
	}

	public void UnlockPaintImmediately(string msg)
	{
		UMengConstant.CheckFirstCarPaintView();
		if (msg != null)
		{
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		}
		// The unlock is recorded in memory and in PlayerPrefs before the callback runs, so the
		// callback already sees the paint as unlocked.
		this.bIsLocked = false;
		PlayerPrefs.SetInt("PaintUnlocked" + this.mId, 1);
		if (this.delUpdateUI != null)
		{
			// The callback is invoked with a null GameObject and then cleared, which allows a
			// later UnlockPaint call to start.
			this.delUpdateUI(null);
			this.delUpdateUI = null;
		}
	}

	public int CarId
	{
		get
		{
			return this.mCarId;
		}
	}

	public Color ColorBlock
	{
		get
		{
			return this.mColorBlock;
		}
	}

	public int GID
	{
		get
		{
			return this.mGID;
		}
	}

	public Color GlassColor1
	{
		get
		{
			return this.mGlassColor1;
		}
	}

	public Color GlassColor2
	{
		get
		{
			return this.mGlassColor2;
		}
	}

	public string GlassPic
	{
		get
		{
			return this.mMatGlassPic;
		}
	}

	public int GoodID
	{
		get
		{
			return this.mShopInfoId;
		}
	}

	public int Id
	{
		get
		{
			return this.mId;
		}
	}

	public bool IsLocked
	{
		get
		{
			// A price in currency 0 counts as unlocked whatever the saved flag says; each read
			// rebuilds the shop entry through ShopInfo.
			return this.bIsLocked && (this.ShopInfo.BuyInfo.Currency != 0);
		}
	}

	public Color MatelColor1
	{
		get
		{
			return this.mMatelColor1;
		}
	}

	public Color MatelColor2
	{
		get
		{
			return this.mMatelColor2;
		}
	}

	public string MatelPic
	{
		get
		{
			return this.mMatMatelPic;
		}
	}

	public string PaintName
	{
		get
		{
			return i18n.GetString(this.mPaintNameStringId);
		}
	}

	public ShopInfo ShopInfo
	{
		get
		{
			// Each read builds a new ShopInfo from ShopInfoData.datas and replaces the cached
			// mShopInfo that UnlockPaint uses. Name and Desc are localized format strings, each
			// filled with the car name joined to the paint name.
			this.mShopInfo = new ShopInfo(ShopInfoData.datas[this.mShopInfoId]);
			this.mShopInfo.BuyInfo.Name = string.Format(i18n.GetString(this.mShopInfo.GoodNameId), CarInfoManager.GetCarInfoById(this.mCarId).CarName + this.PaintName);
			this.mShopInfo.BuyInfo.Desc = string.Format(i18n.GetString(this.mShopInfo.HintId), CarInfoManager.GetCarInfoById(this.mCarId).CarName + this.PaintName);
			return this.mShopInfo;
		}
	}
}
