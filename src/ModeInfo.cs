/// <summary>
/// Holds one race mode's id, GID and two string ids; the name and description are not stored but
/// looked up through i18n.GetString each time the property is read.
/// </summary>
public class ModeInfo
{
    private int mId;
    private int mGID;
    private int mNameStringId;
    private int mDescStringId;

    public ModeInfo(int id,int gid,int nameId,int descId)
    {
        mId = id;
        mGID = gid;
        mNameStringId = nameId;
        mDescStringId = descId;
    }
    public string ModeName { get { return i18n.GetString(mNameStringId);} }
    public string Desc { get { return i18n.GetString(mDescStringId); } }
    public int GID { get { return mGID; } }
    public int Id { get { return mId; } }
}
