using System.Collections.Generic;

public class AIInfoManager
{
	/// <summary>
	/// The rivals of the level's chapter. The exam at index n of the exam chapter races the rivals
	/// of chapter n, the chapter its pass opens the way from. The award-rank match level (past the
	/// table) drives like the rivals of chapter 5.
	/// </summary>
	public static AIInfo[] GetAIInfosByLevelId(int levelId)
	{
		int chapterId = ChapterInfoData.CPT_5;
		if (levelId < LevelInfoData._ID_MAX)
		{
			LevelInfo levelInfo = LevelInfoManager.GetLevelInfoById(levelId);
			chapterId = (levelInfo.ChapterId == ChapterInfoData.CPT_EXAM) ? levelInfo.Index : levelInfo.ChapterId;
		}
		List<AIInfo> list = new List<AIInfo>();
		for (int i = 0; i < AIInfoData.datas.Length; i++)
		{
			if (AIInfoData.datas[i].ChapterId == chapterId)
			{
				list.Add(AIInfoData.datas[i]);
			}
		}
		return list.ToArray();
	}
}
