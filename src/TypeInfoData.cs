public class TypeInfoData
{
	/// <summary>
	/// Ids 0 to 8 index datas in the same order. 0 and 1 are also the pharse (price) types: money
	/// in cents and coins.
	/// </summary>
	public const int TYPE_MONEY = 0;
	public const int TYPE_COIN = 1;
	public const int TYPE_CAR = 2;
	public const int TYPE_N2O = 3;
	public const int TYPE_PAINT = 4;
	public const int TYPE_UPGRADE = 5;
	public const int TYPE_CHAPTER = 6;
	public const int TYPE_TICKET = 7;
	public const int TYPE_GIFT = 8;
	public const int _ID_MAX = 9;

	public static readonly TypeInfo[] datas = {
		new TypeInfo(TYPE_MONEY, 11001),
		new TypeInfo(TYPE_COIN, 11002),
		new TypeInfo(TYPE_CAR, 11003),
		new TypeInfo(TYPE_N2O, 11004),
		new TypeInfo(TYPE_PAINT, 11005),
		new TypeInfo(TYPE_UPGRADE, 11006),
		new TypeInfo(TYPE_CHAPTER, 11007),
		new TypeInfo(TYPE_TICKET, 11008),
		new TypeInfo(TYPE_GIFT, 11009),
	};
}
