/// <summary>
/// One computer rival of a chapter: its persona, its car (model, upgrade level and paint) and its
/// driving habits. Rhythm "Lead", "Stale" or anything else (surpass) sets when it fires nitro;
/// crush, block and unfollow are 0/1 switches; rotate runs 1 to 10; a nitro amount of -1 refills;
/// group is a WMCar.CarType.
/// </summary>
public class AIInfo
{
	private int mId;
	private int mGID;
	private int mChapterId;
	private int mRoleId;
	private int mCarId;
	private int mCarLevel;
	private int mPaintIndex;
	private string mRhythmType;
	private int mCrush;
	private int mBlock;
	private int mUnfollow;
	private int mRotate;
	private int mN2OAmount;
	private int mGroup;

	public AIInfo(int id, int gid, int chapterId, int roleId, int carId, int carLevel, int paintIndex, string rhythmType, int crush, int block, int unfollow, int rotate, int n2oAmount, int group)
	{
		this.mId = id;
		this.mGID = gid;
		this.mChapterId = chapterId;
		this.mRoleId = roleId;
		this.mCarId = carId;
		this.mCarLevel = carLevel;
		this.mPaintIndex = paintIndex;
		this.mRhythmType = rhythmType;
		this.mCrush = crush;
		this.mBlock = block;
		this.mUnfollow = unfollow;
		this.mRotate = rotate;
		this.mN2OAmount = n2oAmount;
		this.mGroup = group;
	}

	public int AIBlock
	{
		get
		{
			return this.mBlock;
		}
	}

	public int AICrush
	{
		get
		{
			return this.mCrush;
		}
	}

	public int AIGroup
	{
		get
		{
			return this.mGroup;
		}
	}

	public int AIN2OAmount
	{
		get
		{
			return this.mN2OAmount;
		}
	}

	public string AIRhythmType
	{
		get
		{
			return this.mRhythmType;
		}
	}

	public int AIRotate
	{
		get
		{
			return this.mRotate;
		}
	}

	public int AIUnfollow
	{
		get
		{
			return this.mUnfollow;
		}
	}

	public int CarId
	{
		get
		{
			return this.mCarId;
		}
	}

	public int ChapterId
	{
		get
		{
			return this.mChapterId;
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

	public PaintInfo PaintInfo
	{
		get
		{
			return CarInfoManager.GetCarInfoById(this.mCarId).PaintArray[this.mPaintIndex];
		}
	}

	public RoleInfo RoleInfo
	{
		get
		{
			return AIInfoData.roles[this.mRoleId];
		}
	}

	/// <summary>
	/// The car's stats at the rival's upgrade level (MaxSpeed, RealAccele), whatever the player
	/// bought for the same car.
	/// </summary>
	public UpgradeInfo UpgradeInfo
	{
		get
		{
			return CarInfoManager.GetCarInfoById(this.mCarId).UpgradeInfos[this.mCarLevel];
		}
	}
}
