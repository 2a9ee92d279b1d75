/*
 * Holds one car's static data plus its saved state: locked flag, max-speed level, acceleration
 * level and selected paint. Each is stored in PlayerPrefs under a key string followed by the car
 * id. Purchases go to BuyInfoModel.Buy with a success handler that raises and saves the state,
 * then calls the stored UI callback once. That stored callback also guards purchases, so while it
 * is set, further unlock or upgrade requests are ignored until success or UnlockFail clears it.
 */
using UnityEngine;

public class CarInfo {
  private const string CAR_LOCKED = "Car_Locked";
  private const string CAR_CURRENT_MAXSPEED_LEVEL = "Car_Current_MaxSpeed_Level";
  private const string CAR_CURRENT_ACCELE_LEVEL = "Car_Current_Accele_Level";
  
  private const string CURRENT_SELECTED_PAINT = "Current_Selected_Paint";
	
	private int mId;
	private int mGID;
	private int mNameStringId;
	private int mClassType;
	private string mAlias;
	
	private int mShopInfoId;
	private int mTryId;
	private ShopInfo mShopInfo;
  
  private bool bIsLocked;
  private int mCurrentMaxSpeedLevel;
  private int mCurrentAcceleLevel;
  
  //paint
  private int mCurrentSelectedPaint;

	public CarInfo(int id, int gid, int nameStringId, int classType, string alias, int shopInfoId, int tryId){
		this.mId = id;
		this.mGID = gid;
		this.mNameStringId = nameStringId;
		this.mClassType = classType;
		this.mAlias = alias;
		this.mShopInfoId = shopInfoId;
		this.mTryId = tryId;
    
    // Absent keys read as 0, so a car never bought starts locked, at level 0, with paint 0.
    this.bIsLocked = PlayerPrefs.GetInt(CAR_LOCKED + mId, 0) == 0;
    mCurrentMaxSpeedLevel = PlayerPrefs.GetInt(CAR_CURRENT_MAXSPEED_LEVEL + mId, 0);
    mCurrentAcceleLevel = PlayerPrefs.GetInt(CAR_CURRENT_ACCELE_LEVEL + mId, 0);
    mCurrentSelectedPaint = PlayerPrefs.GetInt(CURRENT_SELECTED_PAINT + mId, 0);
	}
	
	public PaintInfo ChangePaint(int paintIndex){
		// An out-of-range index falls back to paint 0: with five paints, index 5 or -1 selects and
		// saves 0.
		if(paintIndex >= PaintArray.Length || paintIndex < 0){
			mCurrentSelectedPaint = 0;
			PlayerPrefs.SetInt(CURRENT_SELECTED_PAINT + mId, 0);
			return PaintArray[0];
		}
    mCurrentSelectedPaint = paintIndex;
    PlayerPrefs.SetInt(CURRENT_SELECTED_PAINT + mId, paintIndex);
    return PaintArray[paintIndex];
	}
	
	public PaintInfo GetCurrentSelectedPaint(){
		return PaintArray[mCurrentSelectedPaint];
	}
	
	public int GetCurrentSelectedPaintIndex(){
		return mCurrentSelectedPaint;
	}

  //解锁购买相关
  private UIEventListener.VoidDelegate delUpdateUI;
  /// <summary>
  /// Unlocking pays with the car's shop entry, and a request made while another purchase is pending
  /// is dropped.
  /// </summary>
  public void UnlockCar(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess){
    if(delUpdateUI == null){
      delUpdateUI = delAfterSuccess;
      BuyInfoModel.Buy(this.BuyShopInfo.BuyInfo, parent, UnlockCarImmediately, UnlockFail);
    }
  }
  
	/// <summary>
	/// A null message skips the toast, and the callback is cleared after one call.
	/// </summary>
	public void UnlockCarImmediately(string msg){
		if(msg != null){
    		ToastWidget.Toast(UnityEngine.GameObject.FindGameObjectWithTag("PanelRoot"), msg);
    	}
		bIsLocked = false;
		PlayerPrefs.SetInt(CAR_LOCKED + mId, 1);
		if(delUpdateUI != null){
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
  /// <summary>
  /// Failure handler for every purchase kind; clearing the callback lets a new request through.
  /// </summary>
  private void UnlockFail(GameObject obj){
    if(delUpdateUI != null){
      delUpdateUI = null;
    }
  }
  
	/// <summary>
	/// Acceleration-only upgrade: raises and saves that level alone.
	/// </summary>
	public void UpgradeAcceleImmediately(string msg){
		mCurrentAcceleLevel ++;
		PlayerPrefs.SetInt(CAR_CURRENT_ACCELE_LEVEL + mId, mCurrentAcceleLevel);	
		if(delUpdateUI != null){
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	//升级相关
	public void UpgradeCar(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess) {
		// Levels index UpgradeInfos, and the purchase uses the next row. With four rows the levels
		// run 0 to 3, and at 3 the request does nothing. The bound is checked on the max-speed
		// level, and success raises both levels.
		if(mCurrentMaxSpeedLevel < UpgradeInfos.Length - 1 && delUpdateUI == null){
      		delUpdateUI = delAfterSuccess;
		    BuyInfoModel.Buy(UpgradeInfos[mCurrentMaxSpeedLevel +1].UpgradeBuyInfo, parent, UpgradeImmediately, UnlockFail);
		}
	}
	
	public void UpgradeCarAccele( AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess){
		if(mCurrentAcceleLevel < UpgradeInfos.Length - 1 && delUpdateUI == null){
      		delUpdateUI = delAfterSuccess;
		    BuyInfoModel.Buy(UpgradeInfos[mCurrentAcceleLevel +1].AcceleShopInfo.BuyInfo, parent, UpgradeAcceleImmediately, UnlockFail);
		}
	}
	
	public void UpgradeCarMaxSpeed( AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess){
		if(mCurrentMaxSpeedLevel < UpgradeInfos.Length - 1 && delUpdateUI == null){
      		delUpdateUI = delAfterSuccess;
		    BuyInfoModel.Buy(UpgradeInfos[mCurrentMaxSpeedLevel +1].MaxSpeedShopInfo.BuyInfo, parent, UpgradeMaxSpeedImmediately, UnlockFail);
		}
	}
	
	/// <summary>
	/// Full upgrade: raises and saves both levels, then notifies the UI.
	/// </summary>
	public void UpgradeImmediately(string msg){
    Debug.Log("Upgrade Success!");
    ToastWidget.Toast(UnityEngine.GameObject.FindGameObjectWithTag("PanelRoot"), msg);
    //launch first upgrade
    UMengConstant.CheckFirstCarUpView();
		mCurrentMaxSpeedLevel ++;
		PlayerPrefs.SetInt(CAR_CURRENT_MAXSPEED_LEVEL + mId, mCurrentMaxSpeedLevel);	
		
		mCurrentAcceleLevel ++;
		PlayerPrefs.SetInt(CAR_CURRENT_ACCELE_LEVEL + mId, mCurrentAcceleLevel);	
    
		if(delUpdateUI != null){
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	public void UpgradeMaxSpeedImmediately(string msg){
		mCurrentMaxSpeedLevel ++;
		PlayerPrefs.SetInt(CAR_CURRENT_MAXSPEED_LEVEL + mId, mCurrentMaxSpeedLevel);	

		if(delUpdateUI != null){
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	public string Alias{
		get{
			return mAlias;
		}
	}

	public float BaseAccele{
		get{
			return UpgradeInfos[0].Accele;
		}
	}
	
	public int BaseMaxSpeed{
		get{
			return UpgradeInfos[0].MaxSpeed;
		}
	}

	public float BaseRealAccele{
			get{
			return UpgradeInfos[0].RealAccele;
		}
	}
	
	public ShopInfo BuyShopInfo{
		get{
			// Each read writes the localized name and description, formatted with this car's name,
			// into the shared shop entry before returning it.
			mShopInfo = ShopInfoData.datas[mShopInfoId];
			mShopInfo.BuyInfo.Name = string.Format(i18n.GetString(mShopInfo.GoodNameId), CarName);
			mShopInfo.BuyInfo.Desc = string.Format(i18n.GetString(mShopInfo.HintId), CarName);
			return mShopInfo;
		}
	}
	
	public string CarName{
		get{
			return i18n.GetString(mNameStringId);
		}
	}
	
	public ClassInfo ClassType{
		get{
			return ClassInfoData.datas[mClassType];
		}
	}
	
	public int CurrentAccele{
		get{
			return UpgradeInfos[mCurrentAcceleLevel].Accele;
		}
	}
	
	public int CurrentAcceleLevel{
		get{
			return mCurrentAcceleLevel;
		}
	}
	
	public int CurrentMaxSpeed{
		get{
			return UpgradeInfos[mCurrentMaxSpeedLevel].MaxSpeed;
		}
	}
	
	public int CurrentMaxSpeedLevel{
		get{
			return mCurrentMaxSpeedLevel;
		}
	}
	
	public float CurrentRealAccele{
		get{
			return UpgradeInfos[mCurrentAcceleLevel].RealAccele;
		}
	}
	
	public int GID{
		get{
			return mGID;
		}
	}
	
	public int Id{
		get{
			return mId;
		}
	}
	
	public bool IsLocked{
		get{
			return bIsLocked;
		}
	}
	
	/// <summary>
	/// The last row holds the fully upgraded stats, and the Base properties read row 0.
	/// </summary>
	public float MaxAccele{
		get{
			return UpgradeInfos[UpgradeInfos.Length - 1].Accele;
		}
	}
	
	public int MaxMaxSpeed{
		get{
			return UpgradeInfos[UpgradeInfos.Length - 1].MaxSpeed;
		}
	}
	
	public float MaxRealAccele{
		get{
			return UpgradeInfos[UpgradeInfos.Length - 1].RealAccele;
		}
	}
	
	public PaintInfo[] PaintArray{
		get{
			return PaintInfoManager.GetPaintList(mId);
		}
	}
	
	public ShopInfo TryShopInfo{
		get{
			return ShopInfoData.datas[mTryId];
		}
	}
	
	public int UpgradeCarAcceleCurrency {
		get {
			// The currency properties return -1 once the level is at the last row, as nothing more
			// can be bought.
			if(mCurrentAcceleLevel < UpgradeInfos.Length - 1)
				return UpgradeInfos[mCurrentAcceleLevel+1].AcceleShopInfo.BuyInfo.Currency;
			return -1;
		}
	}
  
	public int UpgradeCarCurrency {
		get {
			if(mCurrentMaxSpeedLevel < UpgradeInfos.Length - 1)
				return UpgradeInfos[mCurrentMaxSpeedLevel+1].UpgradeBuyInfo.Currency;
			return -1;
		}
	}
	
	public int UpgradeCarMaxSpeedCurrency {
		get {
			if(mCurrentMaxSpeedLevel < UpgradeInfos.Length - 1)
				return UpgradeInfos[mCurrentMaxSpeedLevel+1].MaxSpeedShopInfo.BuyInfo.Currency;
			return -1;
		}
	}
	
	public UpgradeInfo[] UpgradeInfos{
		get{
      // Scans the first 16 rows of UpgradeInfoData.datas for the one whose first entry has this
      // car's id. With no match it returns null, and every property that indexes the result then
      // throws.
      for(int i=0; i<16; ++i){
        if(UpgradeInfoData.datas[i][0].CarId == this.Id)
          return UpgradeInfoData.datas[i];
      }
      return null;
		}
	}
}
