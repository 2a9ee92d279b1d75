using UnityEngine;

/// <summary>
/// One level: race mode, track, direction and laps, the time-trial standards and the exam ticket
/// row. The best time, the stars won and the exam attempts left are kept in PlayerPrefs under the
/// tag plus the level id.
/// </summary>
public class LevelInfo
{
	private const string LEVEL_RECORD_TIME = "LevelRecordTime";
	private const string LEVEL_UNLOCK_STARS = "LevelUnlockStars";
	private const string LEVEL_EXAM_TIMES = "LevelExamTimes";
	/// <summary>
	/// Skill points per new star, times the chapter number (1 to 9).
	/// </summary>
	private const int SKILL_POINT_PER_STAR = 100;

	private int mId;
	private int mGID;
	private int mChapterId;
	private int mIndex;
	private int mRaceType;
	private int mTrackId;
	private int mTrackDir;
	private int mRoundAmount;
	private float[] mTimeLimitPassStandard;
	private int mLimitClassId;
	private int mTicketShopInfoId;

	protected float mRecordTime;
	private int mUnlockStars;
	private int mExamTimes;

	public LevelInfo(int id, int gid, int chapterId, int index, int raceType, int trackId, int trackDir, int roundAmount, float timeLimit3, float timeLimit2, float timeLimit1, int limitClassId, int ticketShopInfoId)
	{
		this.mId = id;
		this.mGID = gid;
		this.mChapterId = chapterId;
		this.mIndex = index;
		this.mRaceType = raceType;
		this.mTrackId = trackId;
		this.mTrackDir = trackDir;
		this.mRoundAmount = roundAmount;
		this.mTimeLimitPassStandard = new float[] {timeLimit3, timeLimit2, timeLimit1};
		this.mLimitClassId = limitClassId;
		this.mTicketShopInfoId = ticketShopInfoId;
		// No record reads as 0; the first exam attempt is free.
		this.mRecordTime = PlayerPrefs.GetFloat(LEVEL_RECORD_TIME + this.mId, 0f);
		this.mUnlockStars = PlayerPrefs.GetInt(LEVEL_UNLOCK_STARS + this.mId, 0);
		this.mExamTimes = PlayerPrefs.GetInt(LEVEL_EXAM_TIMES + this.mId, 1);
	}

	public void BuyExam()
	{
		this.mExamTimes++;
		PlayerPrefs.SetInt(LEVEL_EXAM_TIMES + this.mId, this.mExamTimes);
	}

	/// <summary>
	/// The medals of a passed race, by the result screen's rules: a time trial by the standards,
	/// rank and elimination by place (first 3, second 2, third 1).
	/// </summary>
	private int GetMedalCount(RaceRegister hero)
	{
		if (this.mRaceType == ModeInfoData.RACE_TIME)
		{
			if (hero.totalTime < this.mTimeLimitPassStandard[0])
			{
				return 3;
			}
			if (hero.totalTime < this.mTimeLimitPassStandard[1])
			{
				return 2;
			}
			return 1;
		}
		return 3 - hero.standing;
	}

	/// <summary>
	/// Called for a passed race with a new best time. Passing the chapter's newest level opens the
	/// next; new stars add skill points. A passed exam earns its rank.
	/// </summary>
	public void SaveRecord(RaceRegister hero)
	{
		this.mRecordTime = hero.totalTime;
		PlayerPrefs.SetFloat(LEVEL_RECORD_TIME + this.mId, this.mRecordTime);

		if (this.mChapterId == ChapterInfoData.CPT_EXAM)
		{
			ArchiveInfoData.datas[this.mIndex + 1].ObtainByExam();
			return;
		}

		ChapterInfo chapter = ChapterInfoData.datas[this.mChapterId];
		if (chapter.CurrentUnlockLevel == this.mIndex)
		{
			chapter.UnlockNextLevel();
		}

		int stars = this.GetMedalCount(hero);
		if (stars > this.mUnlockStars)
		{
			ArchiveInfoManager.AddSkillPoint((stars - this.mUnlockStars) * SKILL_POINT_PER_STAR * (this.mChapterId + 1));
			this.mUnlockStars = stars;
			PlayerPrefs.SetInt(LEVEL_UNLOCK_STARS + this.mId, this.mUnlockStars);
		}
	}

	/// <summary>
	/// Every finished race of an exam uses one attempt; other levels have none to use.
	/// </summary>
	public void UseExam()
	{
		if (this.mChapterId == ChapterInfoData.CPT_EXAM && this.mExamTimes > 0)
		{
			this.mExamTimes--;
			PlayerPrefs.SetInt(LEVEL_EXAM_TIMES + this.mId, this.mExamTimes);
		}
	}

	public int ChapterId
	{
		get
		{
			return this.mChapterId;
		}
	}

	public int ExamTimes
	{
		get
		{
			return this.mExamTimes;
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

	/// <summary>
	/// The position in the chapter, 0 to 5 (0 to 8 in the exam chapter).
	/// </summary>
	public int Index
	{
		get
		{
			return this.mIndex;
		}
	}

	/// <summary>
	/// The only car class allowed (a ClassInfoData id), or -1 for any car.
	/// </summary>
	public int LimitClassId
	{
		get
		{
			return this.mLimitClassId;
		}
	}

	public ModeInfo RaceType
	{
		get
		{
			return ModeInfoData.datas[this.mRaceType];
		}
	}

	/// <summary>
	/// Best time in seconds; 0 or below means none yet.
	/// </summary>
	public float RecordTime
	{
		get
		{
			return this.mRecordTime;
		}
	}

	public int RoundAmount
	{
		get
		{
			return this.mRoundAmount;
		}
	}

	public ShopInfo TicketInfo
	{
		get
		{
			return ShopInfoData.datas[this.mTicketShopInfoId];
		}
	}

	/// <summary>
	/// Three-medal time, two-medal time and time limit, in seconds.
	/// </summary>
	public float[] TimeLimitPassStandard
	{
		get
		{
			return this.mTimeLimitPassStandard;
		}
	}

	/// <summary>
	/// A RaceConst.RoadDirection value: LevelInfoData.DIR_FORWARD or DIR_REVERSE.
	/// </summary>
	public int TrackDir
	{
		get
		{
			return this.mTrackDir;
		}
	}

	public TrackInfo TrackInfo
	{
		get
		{
			return TrackInfoData.datas[this.mTrackId];
		}
	}

	/// <summary>
	/// The most medals won on this level, 0 until first passed.
	/// </summary>
	public int UnlockStars
	{
		get
		{
			return this.mUnlockStars;
		}
	}
}
