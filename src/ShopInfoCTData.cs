/*********************************************
 * 商品情報のデータ定義
 *********************************************/
public class ShopInfoCTData
{
	//****************************************************
	// 定義 
	//****************************************************
	public const int GOOD_COIN_1 = 0;
	/// <summary>
	/// Each GOOD_ constant is the position of its own entry in datas. The array lists one ShopInfo
	/// per constant, in the same order and starting at zero, and passes that constant as the first
	/// constructor argument, so datas[GOOD_COIN_2] is the entry built with GOOD_COIN_2. If a
	/// constant is inserted, removed or renumbered without its array entry moving to the matching
	/// place, every later item loses that match.
	/// </summary>
	public const int GOOD_COIN_2 = 1;
	public const int GOOD_COIN_3 = 2;
	/// <summary>
	/// The three N2O entries pass 3 as their tenth argument and an item constant or _ID_MAX as
	/// their eleventh. GOOD_N2O_1 passes GOOD_ASTNV8 (10), GOOD_N2O_2 passes GOOD_PNT_3 (50) and
	/// GOOD_N2O_3 passes _ID_MAX (75), so changing any of those constants also changes these
	/// entries.
	/// </summary>
	public const int GOOD_N2O_1 = 3;
	/// <summary>
	/// The ninth argument is null in most entries. GOOD_COIN_2 and GOOD_COIN_3 pass 8.0f and 6.0f,
	/// GOOD_N2O_2 and GOOD_N2O_3 pass 8 and 6, and the two gift entries pass 4.0f and 5.0f.
	/// </summary>
	public const int GOOD_N2O_2 = 4;
	public const int GOOD_N2O_3 = 5;
	/// <summary>
	/// The car entries from GOOD_CAMARO through GOOD_SHELBY all use the "SHOP_CAR" key and pass 2
	/// as their tenth argument. Their eleventh argument counts from 0 to 9 for GOOD_CAMARO through
	/// GOOD_MCLARENP1. It then goes on with the constants GOOD_ASTNV8 through GOOD_MCLARENP1, which
	/// serve there only as the numbers 10 to 15.
	/// </summary>
	public const int GOOD_CAMARO = 6;
	public const int GOOD_TESLA = 7;
	/// <summary>
	/// In the shown data, every entry whose seventh argument is 0 has an eighth argument between
	/// 200 and 900. Examples are the coins, the N2O entries, GOOD_PSCH911 (800), GOOD_PNT_2 to
	/// GOOD_PNT_4 and both gifts. Entries with 1 there have an eighth argument of either 0 or 500
	/// and up.
	/// </summary>
	public const int GOOD_PSCH911 = 8;
	public const int GOOD_AUDIR8 = 9;
	/// <summary>
	/// The second constructor argument does not follow from the constant. GOOD_ASTNV8 is 10 and
	/// gets 40012, GOOD_MSRT is 11 and gets 40011, and GOOD_FERRARILA is 13 and gets 40017. The two
	/// numberings are therefore kept in step only by the table itself.
	/// </summary>
	public const int GOOD_ASTNV8 = 10;
	/// <summary>
	/// The values of GOOD_MSRT, GOOD_BENZSLS, GOOD_FERRARILA, GOOD_LAMBO750 and GOOD_MCLARENP1 are
	/// also passed as plain numbers to later car and trial entries. Renumbering these constants
	/// therefore changes what GOOD_PAGANI, GOOD_KONEI and the entries after them pass.
	/// </summary>
	public const int GOOD_MSRT = 11;
	public const int GOOD_BENZSLS = 12;
	public const int GOOD_FERRARILA = 13;
	public const int GOOD_LAMBO750 = 14;
	public const int GOOD_MCLARENP1 = 15;
	public const int GOOD_LAMBOVEN = 16;
	public const int GOOD_PAGANI = 17;
	public const int GOOD_KONEI = 18;
	public const int GOOD_BUGATTI = 19;
	public const int GOOD_LYKAN = 20;
	public const int GOOD_SHELBY = 21;
	/// <summary>
	/// Each GOOD_TRY_ constant equals its GOOD_ car constant plus 16; for example, GOOD_TRY_CAMARO
	/// 22 = GOOD_CAMARO 6 + 16. The trial block keeps the car order, and every trial entry passes
	/// the same eleventh argument as its car counterpart. The two blocks therefore stay aligned
	/// only while they change together.
	/// </summary>
	public const int GOOD_TRY_CAMARO = 22;
	public const int GOOD_TRY_TESLA = 23;
	public const int GOOD_TRY_PSCH911 = 24;
	public const int GOOD_TRY_AUDIR8 = 25;
	public const int GOOD_TRY_ASTNV8 = 26;
	public const int GOOD_TRY_MSRT = 27;
	public const int GOOD_TRY_BENZSLS = 28;
	public const int GOOD_TRY_FERRARILA = 29;
	public const int GOOD_TRY_LAMBO750 = 30;
	public const int GOOD_TRY_MCLARENP1 = 31;
	public const int GOOD_TRY_LAMBOVEN = 32;
	public const int GOOD_TRY_PAGANI = 33;
	public const int GOOD_TRY_KONEI = 34;
	public const int GOOD_TRY_BUGATTI = 35;
	public const int GOOD_TRY_LYKAN = 36;
	public const int GOOD_TRY_SHELBY = 37;
	/// <summary>
	/// GOOD_RUD_0 belongs with the URD entries. Its entry uses the "SHOP_URD" key, passes 5 as its
	/// tenth argument and passes 0 as its eighth argument. GOOD_CAMARO, GOOD_TRY_CAMARO,
	/// GOOD_PNT_0, GOOD_CPT_1, GOOD_CPT_EXAM and GOOD_TKT_FREE also pass 0 there.
	/// </summary>
	public const int GOOD_RUD_0 = 38;
	/// <summary>
	/// The URD constants come in S, A, B and C pairs. In every pair, the 45 entry has a higher
	/// eighth argument than the 13 entry, and the values fall from S to C: S is 5000/10000, A is
	/// 3000/5000, B is 1000/2000 and C is 500/1000.
	/// </summary>
	public const int GOOD_URD_S13 = 39;
	public const int GOOD_URD_S45 = 40;
	public const int GOOD_URD_A13 = 41;
	public const int GOOD_URD_A45 = 42;
	public const int GOOD_URD_B13 = 43;
	public const int GOOD_URD_B45 = 44;
	public const int GOOD_URD_C13 = 45;
	public const int GOOD_URD_C45 = 46;
	/// <summary>
	/// GOOD_PNT_0 through GOOD_PNT_4 share 479 as their third argument and 480, 481 and 482 in the
	/// last three numbered positions. They pass 4 as their tenth argument and 1 as their eleventh.
	/// </summary>
	public const int GOOD_PNT_0 = 47;
	public const int GOOD_PNT_1 = 48;
	public const int GOOD_PNT_2 = 49;
	public const int GOOD_PNT_3 = 50;
	public const int GOOD_PNT_4 = 51;
	/// <summary>
	/// GOOD_PNT_ALL keeps the "SHOP_PNT" key and the tenth argument 4. Unlike the other PNT
	/// entries, it passes 483 and then 484, 485 and 486, and its eighth argument is 280000.
	/// </summary>
	public const int GOOD_PNT_ALL = 52;
	/// <summary>
	/// The CPT entries pass 0 as their sixth argument and 6 as their tenth. Their eighth arguments
	/// rise in pairs: 8000 for CPT_2 and CPT_3, 18000 for CPT_4 and CPT_5, 28000 for CPT_6 and
	/// CPT_7, and 38000 for CPT_8 and CPT_9. CPT_1 passes 0.
	/// </summary>
	public const int GOOD_CPT_1 = 53;
	public const int GOOD_CPT_2 = 54;
	public const int GOOD_CPT_3 = 55;
	public const int GOOD_CPT_4 = 56;
	public const int GOOD_CPT_5 = 57;
	public const int GOOD_CPT_6 = 58;
	public const int GOOD_CPT_7 = 59;
	public const int GOOD_CPT_8 = 60;
	public const int GOOD_CPT_9 = 61;
	/// <summary>
	/// GOOD_CPT_EXAM comes after GOOD_CPT_9 at index 62. It shares every argument with GOOD_CPT_1
	/// except the first two, including the eighth argument of 0.
	/// </summary>
	public const int GOOD_CPT_EXAM = 62;
	/// <summary>
	/// The ticket ranks pass 7 as their tenth argument and 491 to 494 as their group values. Their
	/// eighth argument is 2800 for ranks 1 and 2, 3800 for ranks 3 and 4, and 4800 for ranks 5 to
	/// 9.
	/// </summary>
	public const int GOOD_TKT_RANK1 = 63;
	public const int GOOD_TKT_RANK2 = 64;
	public const int GOOD_TKT_RANK3 = 65;
	public const int GOOD_TKT_RANK4 = 66;
	public const int GOOD_TKT_RANK5 = 67;
	public const int GOOD_TKT_RANK6 = 68;
	public const int GOOD_TKT_RANK7 = 69;
	public const int GOOD_TKT_RANK8 = 70;
	public const int GOOD_TKT_RANK9 = 71;
	/// <summary>
	/// GOOD_TKT_FREE breaks the ticket pattern. Its third, sixteenth and eighteenth arguments are
	/// all 495, and its nineteenth is 516. Both gift entries reuse 495 and 516 in the last two
	/// positions.
	/// </summary>
	public const int GOOD_TKT_FREE = 72;
	/// <summary>
	/// The gift entries combine two argument shapes. Their tenth and eleventh arguments (1, 100000)
	/// follow the coin entries. Their twelfth and thirteenth arguments follow the N2O entries'
	/// tenth and eleventh: 3, then GOOD_PNT_3 for GOOD_GIFT_1 and GOOD_URD_S45 for GOOD_GIFT_2. No
	/// other entry passes anything but null in the twelfth or thirteenth position.
	/// </summary>
	public const int GOOD_GIFT_1 = 73;
	public const int GOOD_GIFT_2 = 74;
	/// <summary>
	/// _ID_MAX equals the number of entries in datas (75) and is one past the highest GOOD_ index.
	/// It also appears as data, as the eleventh argument of GOOD_N2O_3, so adding an item changes
	/// that entry's value as well.
	/// </summary>
	public const int _ID_MAX = 75;

	//****************************************************
	//* データ本体
	//****************************************************
	public static readonly ShopInfo[] datas = 
	{

		new ShopInfo( GOOD_COIN_1, 40001, 450, "SHOP_COIN", "All", 1, 0, 400, null, 1, 40000, null, null, null, null, 451, null, 452, 453),
		new ShopInfo( GOOD_COIN_2, 40002, 450, "SHOP_COIN", "All", 1, 0, 600, 8.0f, 1, 75000, null, null, null, null, 451, null, 452, 453),
		new ShopInfo( GOOD_COIN_3, 40003, 450, "SHOP_COIN", "All", 1, 0, 900, 6.0f, 1, 150000, null, null, null, null, 451, null, 452, 453),
		new ShopInfo( GOOD_N2O_1, 40004, 454, "SHOP_N2O", "All", 1, 0, 200, null, 3, GOOD_ASTNV8, null, null, null, null, 455, null, 456, 457),
		new ShopInfo( GOOD_N2O_2, 40005, 454, "SHOP_N2O", "All", 1, 0, 800, 8, 3, GOOD_PNT_3, null, null, null, null, 455, null, 456, 457),
		new ShopInfo( GOOD_N2O_3, 40006, 454, "SHOP_N2O", "All", 1, 0, 900, 6, 3, _ID_MAX, null, null, null, null, 455, null, 456, 457),
		new ShopInfo( GOOD_CAMARO, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_TESLA, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_PSCH911, 40009, 458, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_AUDIR8, 40010, 458, "SHOP_CAR", "All", 0, 1, 170000, null, 2, 3, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_ASTNV8, 40012, 458, "SHOP_CAR", "All", 0, 1, 190000, null, 2, 4, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_MSRT, 40011, 458, "SHOP_CAR", "All", 0, 1, 220000, null, 2, 5, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_BENZSLS, 40013, 458, "SHOP_CAR", "All", 0, 1, 270000, null, 2, 6, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_FERRARILA, 40017, 458, "SHOP_CAR", "All", 0, 1, 290000, null, 2, 7, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_LAMBO750, 40014, 458, "SHOP_CAR", "All", 0, 1, 320000, null, 2, 8, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_MCLARENP1, 40015, 458, "SHOP_CAR", "All", 0, 1, 350000, null, 2, 9, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_LAMBOVEN, 40016, 458, "SHOP_CAR", "All", 0, 1, 390000, null, 2, GOOD_ASTNV8, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_PAGANI, 40018, 458, "SHOP_CAR", "All", 0, 1, 470000, null, 2, GOOD_MSRT, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_KONEI, 40019, 458, "SHOP_CAR", "All", 0, 1, 490000, null, 2, GOOD_BENZSLS, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_BUGATTI, 40020, 458, "SHOP_CAR", "All", 0, 1, 580000, null, 2, GOOD_FERRARILA, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_LYKAN, 40021, 458, "SHOP_CAR", "All", 0, 1, 780000, null, 2, GOOD_LAMBO750, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_SHELBY, 40022, 458, "SHOP_CAR", "All", 0, 1, 880000, null, 2, GOOD_MCLARENP1, null, null, null, null, 459, null, 460, 461),
		new ShopInfo( GOOD_TRY_CAMARO, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_TESLA, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_PSCH911, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_AUDIR8, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_ASTNV8, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_MSRT, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_BENZSLS, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_FERRARILA, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_LAMBO750, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_MCLARENP1, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_LAMBOVEN, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, GOOD_ASTNV8, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_PAGANI, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MSRT, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_KONEI, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_BENZSLS, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_BUGATTI, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_FERRARILA, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_LYKAN, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_LAMBO750, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_TRY_SHELBY, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MCLARENP1, null, null, null, null, 463, null, 464, 465),
		new ShopInfo( GOOD_RUD_0, 40039, 467, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_S13, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_S45, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_A13, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_A45, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_B13, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_B45, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_C13, 40046, 467, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_URD_C45, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
		new ShopInfo( GOOD_PNT_0, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 480, null, 481, 482),
		new ShopInfo( GOOD_PNT_1, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
		new ShopInfo( GOOD_PNT_2, 40050, 479, "SHOP_PNT", "All", 1, 0, 200, null, 4, 1, null, null, null, null, 480, null, 481, 482),
		new ShopInfo( GOOD_PNT_3, 40051, 479, "SHOP_PNT", "All", 1, 0, 600, null, 4, 1, null, null, null, null, 480, null, 481, 482),
		new ShopInfo( GOOD_PNT_4, 40052, 479, "SHOP_PNT", "All", 1, 0, 800, null, 4, 1, null, null, null, null, 480, null, 481, 482),
		new ShopInfo( GOOD_PNT_ALL, 40053, 483, "SHOP_PNT", "All", 1, 1, 280000, null, 4, 1, null, null, null, null, 484, null, 485, 486),
		new ShopInfo( GOOD_CPT_1, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_2, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_3, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_4, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_5, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_6, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_7, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_8, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_9, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_CPT_EXAM, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),
		new ShopInfo( GOOD_TKT_RANK1, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK2, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK3, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK4, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK5, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK6, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK7, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK8, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_RANK9, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
		new ShopInfo( GOOD_TKT_FREE, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 495, null, 495, 516),
		new ShopInfo( GOOD_GIFT_1, 40074, 507, "SHOP_GIFT", "All", 0, 0, 800, 4.0f, 1, 100000, 3, GOOD_PNT_3, null, null, 509, null, 495, 516),
		new ShopInfo( GOOD_GIFT_2, 40075, 508, "SHOP_GIFT", "All", 1, 0, 900, 5.0f, 1, 100000, 3, GOOD_URD_S45, null, null, 510, null, 495, 516),
	};
}
