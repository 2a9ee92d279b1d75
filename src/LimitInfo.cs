/// <summary>
/// A car limit type of a challenge; its GID is the limit type id the game server sends.
/// </summary>
public class LimitInfo
{
	private int mId;
	private int mGID;

	public LimitInfo(int id, int gid)
	{
		this.mId = id;
		this.mGID = gid;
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
}
