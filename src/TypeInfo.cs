/// <summary>
/// A price or goods type of the shop tables: pharse types 0 (money) and 1 (coins), goods types 1
/// to 8.
/// </summary>
public class TypeInfo
{
	private int mId;
	private int mGID;

	public TypeInfo(int id, int gid)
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
