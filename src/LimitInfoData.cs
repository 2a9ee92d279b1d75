public class LimitInfoData
{
	/// <summary>
	/// LIMIT_NONE: any car may race. LIMIT_CLASS: only cars of the class named by the challenge's
	/// limit value (a ClassInfo GID).
	/// </summary>
	public const int LIMIT_NONE = 0;
	public const int LIMIT_CLASS = 1;
	public const int _ID_MAX = 2;

	public static readonly LimitInfo[] datas = {
		new LimitInfo(LIMIT_NONE, 34001),
		new LimitInfo(LIMIT_CLASS, 34002),
	};
}
