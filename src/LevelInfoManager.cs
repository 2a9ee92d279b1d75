using System.Collections.Generic;
using UnityEngine;

public class LevelInfoManager
{
	private const string CURRENT_SELECTED_LEVEL = "Current_Selected_Level";

	// A missing key selects the first level.
	private static int mSelectedLevelId = PlayerPrefs.GetInt(CURRENT_SELECTED_LEVEL, 0);

	public static void BuyExam(int levelId)
	{
		LevelInfoData.datas[levelId].BuyExam();
	}

	public static ChapterInfo GetExamChapter()
	{
		return ChapterInfoData.datas[ChapterInfoData.CPT_EXAM];
	}

	/// <summary>
	/// The chapter's levels in table order.
	/// </summary>
	public static List<LevelInfo> GetLevelInfosByChapterId(int chapterId)
	{
		List<LevelInfo> list = new List<LevelInfo>();
		for (int i = 0; i < LevelInfoData.datas.Length; i++)
		{
			if (LevelInfoData.datas[i].ChapterId == chapterId)
			{
				list.Add(LevelInfoData.datas[i]);
			}
		}
		return list;
	}

	public static LevelInfo GetLevelInfoById(int id)
	{
		return LevelInfoData.datas[id];
	}

	/// <summary>
	/// During an award-rank race the level raced is the match level the garage set in
	/// RaceGhostManager.currentLevelInfo; otherwise the level chosen last.
	/// </summary>
	public static LevelInfo GetSelectedLevelInfo()
	{
		LevelInfoMatch match = RaceGhostManager.currentLevelInfo as LevelInfoMatch;
		if (SceneConstant.isAwardRank && match != null)
		{
			return match;
		}
		return LevelInfoData.datas[mSelectedLevelId];
	}

	public static void SetSelectedLevelInfo(int id)
	{
		mSelectedLevelId = id;
		PlayerPrefs.SetInt(CURRENT_SELECTED_LEVEL, id);
	}

	public static void UseExam(int levelId)
	{
		LevelInfoData.datas[levelId].UseExam();
	}
}
