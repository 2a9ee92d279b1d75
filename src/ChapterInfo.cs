/*
 * Holds one chapter and its lock state, which is kept in PlayerPrefs under
 * UNLOCK_CHAPTER_LEVEL_TAG plus the id. A stored value of −1 means locked. UnlockChapter starts a
 * purchase whose success callback is UnlockChapterImmidietly and whose failure callback is
 * UnlockFail. While a purchase is pending, delUpdateUI is non-null and acts as the guard against
 * starting another.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChapterInfo {
	private const string UNLOCK_CHAPTER_LEVEL_TAG = "UnlockChapterLevel";
	private int mId;
	private int mGID;
	private int mNameStringId;
	private int mHintStringId;
	private int mShopInfoId;
	private int mRankId;
	
	private int mChapterType;
	
	private int mUnlockLevel = -1;
	private ShopInfo mShopInfo;
	
	private UIEventListener.VoidDelegate delUpdateUI = null;
	
	private bool bIsLocked;
	
	public ChapterInfo (int id, int gid, int nameStringId, int hintStringId, 
		                int chapterType, int shopInfoId, int rankId) {
		mId = id;
		mGID = gid;
		mNameStringId = nameStringId;
		mHintStringId = hintStringId;
		mChapterType = chapterType;
		mShopInfoId = shopInfoId;
		mRankId = rankId;
		
		// For chapter id 3 the key is "UnlockChapterLevel3"; a missing key reads as −1, meaning
		// locked.
		mUnlockLevel = PlayerPrefs.GetInt(UNLOCK_CHAPTER_LEVEL_TAG + this.mId, -1);
		this.bIsLocked = mUnlockLevel == -1;
	}
	
	public bool IsLocked() {
		return bIsLocked;
	}
	
	public void UnlockChapter(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess) {
		if (!bIsLocked) {
			return;
		}
		// A stored callback means a purchase is already in progress, so a second request is
		// ignored.
		if (null != delUpdateUI) {
			return;
		}
		
		this.delUpdateUI = delAfterSuccess;

		BuyInfoModel.Buy (UnlockChapterShopInfo.BuyInfo, parent, this.UnlockChapterImmidietly, this.UnlockFail, false);
	}
	
	/// <summary>
	/// This is the purchase success path and can also be called directly. It stores level 0, which
	/// marks the chapter as unlocked, then runs the pending UI callback once and releases the
	/// guard.
	/// </summary>
	public void UnlockChapterImmidietly (string msg) {
		if (!bIsLocked) {
			return;
		}
		
		if (null != msg) {
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		}
		
		this.bIsLocked = false;
		this.mUnlockLevel = 0;
		PlayerPrefs.SetInt (UNLOCK_CHAPTER_LEVEL_TAG + this.mId, 0);
		
		if (null != delUpdateUI) {
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	/// <summary>
	/// Clearing the callback lets a later UnlockChapter call try again.
	/// </summary>
	private void UnlockFail(GameObject obj) {
		if (null != delUpdateUI) {
			delUpdateUI = null;
		}
	}
	
	/// <summary>
	/// The unlock level stops at 6; from 5 it becomes 6, and further calls do nothing.
	/// </summary>
	public void UnlockNextLevel() {
		if (this.mUnlockLevel < 6) {
			this.mUnlockLevel += 1;
			
			PlayerPrefs.SetInt (UNLOCK_CHAPTER_LEVEL_TAG + this.mId, this.mUnlockLevel);
		}
	}
	
	public int ChapterType {
		get {
			return this.mChapterType;
		}
	}
	
	public int CurrentUnlockLevel {
		get {
			return this.mUnlockLevel;
		}
	}
	
	public int GID {
		get {
			return this.mGID;
		}
	}
	
	public string HintString {
		get {
			return i18n.GetString(mHintStringId);
		}
	}
	
	public int Id {
		get {
			return this.mId;
		}
	}
	
	public List<LevelInfo> LevelInfos {
		get {
			return LevelInfoManager.GetLevelInfosByChapterId(mId);
		}
	}

	public string NameString {
		get {
			return i18n.GetString(mNameStringId);
		}
	}
	
	public int RankId {
		get {
			return this.mRankId;
		}
	}
	
	/// <summary>
	/// Adds up UnlockStars for the first six levels, so the chapter must have at least six
	/// LevelInfos.
	/// </summary>
	public int StarCount {
		get {
			int count = 0;
			for (int i = 0; i < 6; i++) {
				count += this.LevelInfos [i].UnlockStars;
			}
			
			return count;
		}
	}
	
	public ShopInfo UnlockChapterShopInfo {
		get {
			// Each read fetches the shared ShopInfoData entry and rewrites its BuyInfo name and
			// description with this chapter's name, so the entry holds the text of whichever
			// chapter read it last.
			mShopInfo = ShopInfoData.datas[mShopInfoId];
			this.mShopInfo.BuyInfo.Name = string.Format (i18n.GetString (this.mShopInfo.GoodNameId), NameString);
			this.mShopInfo.BuyInfo.Desc = string.Format (i18n.GetString (this.mShopInfo.HintId), NameString);
			
			return this.mShopInfo;
		}
	}
}
