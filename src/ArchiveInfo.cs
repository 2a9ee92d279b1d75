/*
 * Holds one archive entry: ids, icon, skill points and N2O addon, plus an exam flag saved in
 * PlayerPrefs under a key built from the id. ObtainByExam sets and saves that flag, raises the
 * shared ArchiveInfoManager.SkillPoint to this entry's value if it is lower, and unlocks chapters
 * at once.
 */
using System.Text;
using UnityEngine;

public class ArchiveInfo
{
	private const string OBTAIN_ARCHIVE_BY_EXAM = "ObtainArchiveByExam";

	private int mId;
	private int mGID;
	private int mNameStringId;
	private string mIcon;
	private int mSkillPoint;
	private bool bIsObtainedByExam;
	private int mN2OAddon;

	public ArchiveInfo(int id, int gid, int nameStringId, string icon, int skillPoint, int n2oAddon)
	{
		mId = id;
		mGID = gid;
		mNameStringId = nameStringId;
		mIcon = icon;
		mSkillPoint = skillPoint;
		// Restores the flag saved by ObtainByExam. For example, id 3 reads key
		// ObtainArchiveByExam3, defaulting to 0, which means not obtained.
		bIsObtainedByExam = PlayerPrefs.GetInt(OBTAIN_ARCHIVE_BY_EXAM + mId, 0) == 1;
		mN2OAddon = n2oAddon;

	}
	
	public void ObtainByExam()
	{
		bIsObtainedByExam = true;
		PlayerPrefs.SetInt(OBTAIN_ARCHIVE_BY_EXAM + mId, 1);

		if (ArchiveInfoManager.SkillPoint < mSkillPoint)
		{
			ArchiveInfoManager.SkillPoint = mSkillPoint;
		}
		
		// Unlocks chapters 0 through Id, so ChapterInfoData.datas needs at least Id + 1 entries.
		for (int i = 0; i < Id + 1; i++)
		{
			ChapterInfoData.datas[i].UnlockChapterImmidietly(null);
		}
	}
	
	public string ArchiveName
	{
		get
		{
			return i18n.GetString(mNameStringId);
		}
	}
	
	public int GID
	{
		get
		{
			return mGID;
		}
	}
	
	public string Icon
	{
		get
		{
			return mIcon;
		}
	}

	public string IconForeground
	{
		get
		{
			return mIcon + "_foreground";
		}
	}
	
	public string IconLarge
	{
		get 
		{
			// Ids 4 and up share the icon of the entry at index 4.
			if (mId >= 4)
			{
				return ArchiveInfoData.datas[4].Icon;
			}
			else
			{
				return Icon;
			}
		}
	}
	
	public int Id
	{
		get
		{
			return mId;
		}
	}

	public bool IsObtainedByExam
	{
		get
		{
			return bIsObtainedByExam;
		}
	}

	public int N2OAddon
	{
		get 
		{
			return mN2OAddon;
		}
	}
	
	public int SkillPoint
	{
		get
		{
			return mSkillPoint;
		}
	}
}
