/// <summary>
/// One road: its scene, its nitro pickups (distance and lanes "L", "C", "R" per pickup row) and
/// the distances of the time-trial gates after the start gate.
/// </summary>
public class TrackInfo
{
	private int mId;
	private int mGID;
	private int mNameStringId;
	private string mTrackPic;
	private string mRoadName;
	private int[] mN2OPoints;
	private string[] mN2OCounts;
	private int[] mTimeCheckPoints;

	public TrackInfo(int id, int gid, int nameStringId, string trackPic, string roadName, int[] n2oPoints, string[] n2oCounts, int[] timeCheckPoints)
	{
		this.mId = id;
		this.mGID = gid;
		this.mNameStringId = nameStringId;
		this.mTrackPic = trackPic;
		this.mRoadName = roadName;
		this.mN2OPoints = n2oPoints;
		this.mN2OCounts = n2oCounts;
		this.mTimeCheckPoints = timeCheckPoints;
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

	public string[] N2OCounts
	{
		get
		{
			return this.mN2OCounts;
		}
	}

	public int[] N2OPoints
	{
		get
		{
			return this.mN2OPoints;
		}
	}

	/// <summary>
	/// The road scene loaded for a race on this track.
	/// </summary>
	public string RoadName
	{
		get
		{
			return this.mRoadName;
		}
	}

	public int[] TimeCheckPoints
	{
		get
		{
			return this.mTimeCheckPoints;
		}
	}

	public string TrackName
	{
		get
		{
			return i18n.GetString(this.mNameStringId);
		}
	}

	public string TrackPic
	{
		get
		{
			return this.mTrackPic;
		}
	}
}
