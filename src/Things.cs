/// <summary>
/// Two static lookup tables: one pairs a goods ID and a GID with a wealth amount, the other lists
/// wealth levels by starting wealth and production multiplier. WealthLevel turns its numeric name
/// key into display text through i18n. No code shown links the two tables.
/// </summary>
public class WealthInfo
{
	public int		goodID;		// 货品ID
	public int		GID;		// 财富等级
	public int		wealth;		// 财富数量

	public WealthInfo(int goodID, int GID, int wealth)
	{
		this.goodID		= goodID;
		this.GID		= GID;
		this.wealth		= wealth;
	}
}

public class WealthInfoData
{
	/// <summary>
	/// The array index is not the goodID: goodIDs are ascending but skip values (1, 2, 4, 5, 22 to
	/// 46), so datas[3] has goodID 7.
	/// </summary>
	public static readonly WealthInfo[] datas = {
		new WealthInfo(0, 40001, 1),
		new WealthInfo(3, 40004, 2000),
		new WealthInfo(6, 40007, 0),
		new WealthInfo(7, 40008, 30000),
		new WealthInfo(8, 40009, 100000),
		new WealthInfo(9, 40010, 200000),
		new WealthInfo(10, 40012, 250000),
		new WealthInfo(11, 40011, 280000),
		new WealthInfo(12, 40013, 300000),
		new WealthInfo(13, 40017, 350000),
		new WealthInfo(14, 40014, 400000),
		new WealthInfo(15, 40015, 450000),
		new WealthInfo(16, 40016, 480000),
		new WealthInfo(17, 40018, 500000),
		new WealthInfo(18, 40019, 600000),
		new WealthInfo(19, 40020, 700000),
		new WealthInfo(20, 40021, 800000),
		new WealthInfo(21, 40022, 1000000),
		new WealthInfo(47, 40048, 0),
		new WealthInfo(48, 40049, 20000),
		new WealthInfo(49, 40050, 30000),
		new WealthInfo(50, 40051, 100000),
		new WealthInfo(51, 40052, 200000),
		new WealthInfo(52, 40053, 500000),
	};
}

public class WealthLevel
{
	public int		id;			// 财富等级配置ID
	public int		GID;		// 图片ID
	public int		name;		// 财富名ID
	public int		wealthBegin;// 开始财富量
	public float		multiples;	// 生产倍率

	public WealthLevel(int id, int GID, int name, int wealthBegin, float multiples)
	{
		this.id = id;
		this.GID = GID;
		this.name = name;
		this.wealthBegin = wealthBegin;
		this.multiples = multiples;
	}

	/// <summary>
	/// name holds a string key, not text, so the result depends on the loaded i18n table.
	/// </summary>
	public string GetWealthName()
	{
		return i18n.GetString(this.name);
	}
}

public class WealthLevelData
{
	/// <summary>
	/// Each FORTUNE_n equals n - 1, which matches both the id field and the array index in datas.
	/// _ID_MAX equals the entry count, 10.
	/// </summary>
	public const int FORTUNE_1 = 0;

	public const int FORTUNE_2 = 1;

	public const int FORTUNE_3 = 2;

	public const int FORTUNE_4 = 3;

	public const int FORTUNE_5 = 4;

	public const int FORTUNE_6 = 5;

	public const int FORTUNE_7 = 6;

	public const int FORTUNE_8 = 7;

	public const int FORTUNE_9 = 8;

	public const int FORTUNE_10 = 9;

	public const int _ID_MAX = 10;

	/// <summary>
	/// wealthBegin rises with id. For example, id 3 starts at 300000 with a 2.5x multiplier, and id
	/// 9 starts at 7000000 with 7x.
	/// </summary>
	public static readonly WealthLevel[] datas = {
		new WealthLevel(0, 51001, 564, 0, 1),
		new WealthLevel(1, 51002, 565, 30000, 1.5f),
		new WealthLevel(2, 51003, 566, 100000, 2f),
		new WealthLevel(3, 51004, 567, 300000, 2.5f),
		new WealthLevel(4, 51005, 568, 500000, 3f),
		new WealthLevel(5, 51006, 569, 1000000, 3.5f),
		new WealthLevel(6, 51007, 570, 1500000, 4f),
		new WealthLevel(7, 51008, 571, 3000000, 4.5f),
		new WealthLevel(8, 51009, 572, 5000000, 5),
		new WealthLevel(9, 51010, 573, 7000000, 7)
		};
}
