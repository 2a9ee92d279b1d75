/// <summary>
/// Defines help entries as an id paired with a question text id and an answer text id. HelpInfoData
/// lists ten entries in a static array whose index equals each entry's id, with HELP_1 to HELP_10
/// naming indexes 0 to 9.
/// </summary>
public class HelpInfo
{
	private int id;

	private int txtQuestionId;

	private int txtAnswerId;

	public int Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public int TxtAnswerId
	{
		get
		{
			return txtAnswerId;
		}
		set
		{
			txtAnswerId = value;
		}
	}

	public int TxtQuestionId
	{
		get
		{
			return txtQuestionId;
		}
		set
		{
			txtQuestionId = value;
		}
	}

	public HelpInfo()
	{
	}

	public HelpInfo(int id, int txtQuestionId, int txtAnswerId)
	{
		this.id = id;
		this.txtQuestionId = txtQuestionId;
		this.txtAnswerId = txtAnswerId;
	}
}

public class HelpInfoData
{
	public const int HELP_1 = 0;

	public const int HELP_2 = 1;

	public const int HELP_3 = 2;

	public const int HELP_4 = 3;

	public const int HELP_5 = 4;

	public const int HELP_6 = 5;

	public const int HELP_7 = 6;

	public const int HELP_8 = 7;

	public const int HELP_9 = 8;

	public const int HELP_10 = 9;

	public const int _ID_MAX = 10;

	/// <summary>
	/// Question ids run consecutively and each answer id is its question id plus 10, so
	/// datas[HELP_3] is entry 2 with ids 331 and 341.
	/// </summary>
	public static readonly HelpInfo[] datas = new HelpInfo[10]
	{
		new HelpInfo(0, 329, 339),
		new HelpInfo(1, 330, 340),
		new HelpInfo(2, 331, 341),
		new HelpInfo(3, 332, 342),
		new HelpInfo(4, 333, 343),
		new HelpInfo(5, 334, 344),
		new HelpInfo(6, 335, 345),
		new HelpInfo(7, 336, 346),
		new HelpInfo(8, 337, 347),
		new HelpInfo(9, 338, 348)
	};
}
