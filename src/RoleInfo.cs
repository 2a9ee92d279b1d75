/// <summary>
/// A computer driver's persona; the racer card shows its colour name.
/// </summary>
public class RoleInfo
{
	private int mId;
	private int mGID;
	private int mColorNameStringId;

	public RoleInfo(int id, int gid, int colorNameStringId)
	{
		this.mId = id;
		this.mGID = gid;
		this.mColorNameStringId = colorNameStringId;
	}

	public string ColorName
	{
		get
		{
			return i18n.GetString(this.mColorNameStringId);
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
}
