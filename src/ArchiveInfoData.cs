/*
 * Keeps a player's skill point total, stored as a string in PlayerPrefs, and maps it onto a fixed
 * table of ten ranks with rising thresholds. Init has to run first, because it loads the stored
 * string that the SkillPoint getter parses. AddSkillPoint raises the total, finds the current rank
 * and unlocks chapters up to it. Each current-rank lookup also reports the rank index through
 * PlatformUtil.
 */
using UnityEngine;

public class ArchiveInfoManager
{
	public static int SkillPoint{
		get{ return int.Parse(mSkillPoint);}
		set{ 
			// The total only goes up. For example, with 500 stored, setting 300 is ignored, and
			// only a larger value is saved to PlayerPrefs.
			if (SkillPoint < value) {
				mSkillPoint = value.ToString ();
				PlayerPrefs.SetString (CURRENT_ARCHIVEMENT_SKILL_POINT, mSkillPoint);
			}
		}
	}

	public static int PassCount{
		get{
			int passCount = 0;
			// Counts the table entries whose IsObtainedByExam is set.
			for (int index = ArchiveInfoData.datas.Length - 1; index >= 0; index--) {
				if (ArchiveInfoData.datas [index].IsObtainedByExam) {
					passCount++;
				}
			}
			return passCount;
		}
	}

	public static void AddSkillPoint(int count){
		Debug.Log ("Add skill point : " + count);
		SkillPoint = int.Parse (mSkillPoint) + count;
		ArchiveInfo ret = GetCurrentArchivement ();
		// At the last rank nothing is unlocked. Otherwise chapters 0 through ret.Id are unlocked;
		// for example, an Id of 2 unlocks chapters 0, 1 and 2.
		if (ret.Id != ArchiveInfoData.datas.Length - 1) {
			for (int index = 0; index <= ret.Id; index++) {
				ChapterInfoData.datas[index].UnlockChapterImmidietly(null);
				Debug.Log ("Unlock chapter : " + ChapterInfoData.datas [index].NameString );
			}
		}


	}

	public static ArchiveInfo GetArchivementById(int id){
		return ArchiveInfoData.datas [id];
	}

	public static ArchiveInfo GetArchivementBySkillPoint(int skillPoint){
		// Scans from the highest threshold down and returns the first entry whose threshold is at
		// most skillPoint. For example, 5000 returns the medal_03 entry, whose threshold is 4000.
		// Below every threshold, the search falls back to entry 0.
		for (int index = ArchiveInfoData.datas.Length - 1; index >= 0; index--) {
			if (ArchiveInfoData.datas [index].SkillPoint <= skillPoint) {
				return ArchiveInfoData.datas [index];
			}
		}
		return ArchiveInfoData.datas[0];
	}
		
	public static ArchiveInfo GetCurrentArchivement(){
		for(int index = ArchiveInfoData.datas.Length - 1; index >= 0; index--){
			if (ArchiveInfoData.datas [index].SkillPoint <= SkillPoint) {
				// Every call pushes the found index to the platform, including the call made from
				// Init.
				PlatformUtil.Instance.Push_SetArchiveIndex (index);
				return ArchiveInfoData.datas [index];
			}
		}
		return ArchiveInfoData.datas [0];
	}


	public static void Init(){
		// Defaults to "0" when nothing has been saved yet.
		mSkillPoint = PlayerPrefs.GetString (CURRENT_ARCHIVEMENT_SKILL_POINT, "0");
		ArchiveInfoManager.GetCurrentArchivement ();
	}

	private const string CURRENT_ARCHIVEMENT_SKILL_POINT = "CurrentArchivementSkillPoint";
	private static string mSkillPoint;

}
public class ArchiveInfoData {

	public const int RANK_1 = 0;
	public const int RANK_2 = 1;
	public const int RANK_3 = 2;
	public const int RANK_4 = 3;
	public const int RANK_5 = 4;
	public const int RANK_6 = 5;
	public const int RANK_7 = 6;
	public const int RANK_8 = 7;
	public const int RANK_9 = 8;
	public const int RANK_10 = 9;
	public const int _ID_MAX = 10;

	/// <summary>
	/// Entries are in ascending order of the fifth argument, the skill-point threshold. The
	/// top-down lookups depend on this order.
	/// </summary>
	public static readonly ArchiveInfo[] datas = {
		new ArchiveInfo(RANK_1,50001,531,"medal_01",0,30),
		new ArchiveInfo(RANK_2,50002,532,"medal_02",1000,35),
		new ArchiveInfo(RANK_3,50003,533,"medal_03",4000,40),
		new ArchiveInfo(RANK_4,50004,534,"medal_04",8000,45),
		new ArchiveInfo(RANK_5,50005,535,"medal_05",15000,50),
		new ArchiveInfo(RANK_6,50006,536,"medal_06",25000,55),
		new ArchiveInfo(RANK_7,50007,537,"medal_07",40000,60),
		new ArchiveInfo(RANK_8,50008,538,"medal_08",60000,65),
		new ArchiveInfo(RANK_9,50009,539,"medal_09",100000,70),
		new ArchiveInfo(RANK_10,50010,540,"medal_10",200000,75),
	};
}
