/// <summary>
/// Holds a fixed table of 76 ShopInfo rows, one per index constant, built once by the static
/// constructor and published through datas. Each constant is both a row's slot in the array and
/// that row's first constructor argument, so datas[GOOD_TESLA] returns the row whose first argument
/// is 7. The fourth argument string tags each row's group, and rows in a group mostly share the
/// third, tenth and trailing argument values. Several constants are also passed as plain numbers
/// inside other rows' arguments, so renumbering a constant silently changes those rows too.
/// </summary>
public class ShopInfoINData
{
	/// <summary>
	/// Coin constants 0 to 2; GOOD_COIN_4 sits at 75, after the gifts, so the coin constants are
	/// not contiguous.
	/// </summary>
	public const int GOOD_COIN_1 = 0;

	public const int GOOD_COIN_2 = 1;

	public const int GOOD_COIN_3 = 2;

	/// <summary>
	/// N2O constants occupy 3 to 5.
	/// </summary>
	public const int GOOD_N2O_1 = 3;

	public const int GOOD_N2O_2 = 4;

	public const int GOOD_N2O_3 = 5;

	/// <summary>
	/// Sixteen car constants, 6 to 21; their rows pass 0 to 15 as the eleventh argument in this
	/// order, e.g. GOOD_CAMARO (6) passes 0 and GOOD_SHELBY (21) passes 15.
	/// </summary>
	public const int GOOD_CAMARO = 6;

	public const int GOOD_TESLA = 7;

	public const int GOOD_PSCH911 = 8;

	public const int GOOD_AUDIR8 = 9;

	public const int GOOD_ASTNV8 = 10;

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
	/// Trial constants mirror the car list 16 slots later (GOOD_TRY_CAMARO is 22 = 6 + 16), and
	/// each trial row passes the same eleventh argument as its car row, so both lists must keep the
	/// same order.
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
	/// Nine constants, 38 to 46, whose rows are all tagged SHOP_URD, GOOD_RUD_0 included despite
	/// its prefix.
	/// </summary>
	public const int GOOD_RUD_0 = 38;

	public const int GOOD_URD_S13 = 39;

	public const int GOOD_URD_S45 = 40;

	public const int GOOD_URD_A13 = 41;

	public const int GOOD_URD_A45 = 42;

	public const int GOOD_URD_B13 = 43;

	public const int GOOD_URD_B45 = 44;

	public const int GOOD_URD_C13 = 45;

	public const int GOOD_URD_C45 = 46;

	/// <summary>
	/// PNT constants 47 to 52; GOOD_PNT_ALL's row differs from the other five in its third and
	/// trailing arguments.
	/// </summary>
	public const int GOOD_PNT_0 = 47;

	public const int GOOD_PNT_1 = 48;

	public const int GOOD_PNT_2 = 49;

	public const int GOOD_PNT_3 = 50;

	public const int GOOD_PNT_4 = 51;

	public const int GOOD_PNT_ALL = 52;

	/// <summary>
	/// CPT constants 53 to 62, with GOOD_CPT_EXAM last.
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

	public const int GOOD_CPT_EXAM = 62;

	/// <summary>
	/// Ticket constants 63 to 72; GOOD_TKT_FREE closes the group.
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

	public const int GOOD_TKT_FREE = 72;

	public const int GOOD_GIFT_1 = 73;

	public const int GOOD_GIFT_2 = 74;

	public const int GOOD_COIN_4 = 75;

	/// <summary>
	/// One past the highest constant (75) and the array length; a new entry needs a constant equal
	/// to the old _ID_MAX, a larger _ID_MAX and a row in the constructor, or its slot in datas
	/// stays null.
	/// </summary>
	public const int _ID_MAX = 76;

	/// <summary>
	/// Indexed by the constants above and set only when the static constructor finishes; readonly
	/// fixes the array reference, while the element slots themselves remain assignable.
	/// </summary>
	public static readonly ShopInfo[] datas;

    /// <summary>
    /// Runs once, on first use of datas; reading a const does not trigger it because const values
    /// are inlined. Rows are built into a local and datas is assigned last, so datas stays null
    /// until all rows exist; if a ShopInfo constructor throws, later access to datas throws
    /// TypeInitializationException.
    /// </summary>
    static ShopInfoINData()
    {
        // Every slot 0 to 75 is assigned exactly once below, and each row's first argument repeats
        // its slot index.
        ShopInfo[] array = new ShopInfo[_ID_MAX];
        // Coin rows share third argument 450, tenth argument 1 and trailing 451, 452, 453.
        // GOOD_CPT_8 here is just the number 60 as the eighth argument.
        array[0] = new ShopInfo(0, 40001, 450, "SHOP_COIN", "All", 1, 0, GOOD_CPT_8, (float?)null, 1, 40000, null, null, null, null, 451, null, 452, 453);
        // Row 0 passes null as the ninth argument, rows 1 and 2 pass 8f and 6f; the eleventh
        // argument grows 40000, 200000, 1000000 across rows 0 to 2.
        array[1] = new ShopInfo(1, 40002, 450, "SHOP_COIN", "All", 1, 0, 240, (float?)8f, 1, 200000, null, null, null, null, 451, null, 452, 453);
        array[2] = new ShopInfo(2, 40003, 450, "SHOP_COIN", "All", 1, 0, 900, (float?)6f, 1, 1000000, null, null, null, null, 451, null, 452, 453);
        // N2O rows share tenth argument 3 and third argument 454. GOOD_TRY_LAMBO750 gives 30 as
        // the eighth argument and GOOD_ASTNV8 gives 10 as the eleventh, so rows 3 to 5 pass 10, 50
        // (GOOD_PNT_3) and 500.
        array[3] = new ShopInfo(3, 40004, 454, "SHOP_N2O", "All", 1, 0, GOOD_TRY_LAMBO750, (float?)null, 3, GOOD_ASTNV8, null, null, null, null, 455, null, 456, 457);
        array[4] = new ShopInfo(4, 40005, 454, "SHOP_N2O", "All", 1, 0, 120, (float?)8f, 3, GOOD_PNT_3, null, null, null, null, 455, null, 456, 457);
        array[5] = new ShopInfo(5, 40006, 454, "SHOP_N2O", "All", 1, 0, 900, (float?)6f, 3, 500, null, null, null, null, 455, null, 456, 457);
        // Car rows all pass 0 as the sixth argument and 2 as the tenth. The seventh argument is 1
        // for rows 6, 7, 9 and 12, whose eighth values are 0, 28000, 128000 and 198000, and 0 for
        // the rest, whose eighth values lie between 120 and 900.
        array[6] = new ShopInfo(6, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, (float?)null, 2, 0, null, null, null, null, 459, null, 460, 461);
        array[7] = new ShopInfo(7, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, (float?)null, 2, 1, null, null, null, null, 459, null, 460, 461);
        array[8] = new ShopInfo(8, 40009, 458, "SHOP_CAR", "All", 0, 0, 120, (float?)null, 2, 2, null, null, null, null, 459, null, 460, 461);
        array[9] = new ShopInfo(9, 40010, 458, "SHOP_CAR", "All", 0, 1, 128000, (float?)null, 2, 3, null, null, null, null, 459, null, 460, 461);
        // The second argument mostly equals 40001 plus the index, but rows 10 and 11 pass 40012
        // and 40011.
        array[10] = new ShopInfo(GOOD_ASTNV8, 40012, 458, "SHOP_CAR", "All", 0, 0, 180, (float?)null, 2, 4, null, null, null, null, 459, null, 460, 461);
        array[11] = new ShopInfo(GOOD_MSRT, 40011, 458, "SHOP_CAR", "All", 0, 0, 220, (float?)null, 2, 5, null, null, null, null, 459, null, 460, 461);
        array[12] = new ShopInfo(GOOD_BENZSLS, 40013, 458, "SHOP_CAR", "All", 0, 1, 198000, (float?)null, 2, 6, null, null, null, null, 459, null, 460, 461);
        // Row 13 passes 40017 as the second argument while rows 14 to 16 pass 40014 to 40016.
        array[13] = new ShopInfo(GOOD_FERRARILA, 40017, 458, "SHOP_CAR", "All", 0, 0, 280, (float?)null, 2, 7, null, null, null, null, 459, null, 460, 461);
        array[14] = new ShopInfo(GOOD_LAMBO750, 40014, 458, "SHOP_CAR", "All", 0, 0, 300, (float?)null, 2, 8, null, null, null, null, 459, null, 460, 461);
        array[15] = new ShopInfo(GOOD_MCLARENP1, 40015, 458, "SHOP_CAR", "All", 0, 0, 340, (float?)null, 2, 9, null, null, null, null, 459, null, 460, 461);
        // From here the eleventh argument is written with constants: GOOD_ASTNV8 is 10, GOOD_MSRT
        // 11, up to GOOD_MCLARENP1 at 15, continuing the 0 to 9 run of rows 6 to 15.
        array[16] = new ShopInfo(GOOD_LAMBOVEN, 40016, 458, "SHOP_CAR", "All", 0, 0, 360, (float?)null, 2, GOOD_ASTNV8, null, null, null, null, 459, null, 460, 461);
        array[17] = new ShopInfo(GOOD_PAGANI, 40018, 458, "SHOP_CAR", "All", 0, 0, 400, (float?)null, 2, GOOD_MSRT, null, null, null, null, 459, null, 460, 461);
        array[18] = new ShopInfo(GOOD_KONEI, 40019, 458, "SHOP_CAR", "All", 0, 0, 500, (float?)null, 2, GOOD_BENZSLS, null, null, null, null, 459, null, 460, 461);
        array[19] = new ShopInfo(GOOD_BUGATTI, 40020, 458, "SHOP_CAR", "All", 0, 0, 600, (float?)null, 2, GOOD_FERRARILA, null, null, null, null, 459, null, 460, 461);
        array[20] = new ShopInfo(GOOD_LYKAN, 40021, 458, "SHOP_CAR", "All", 0, 0, 700, (float?)null, 2, GOOD_LAMBO750, null, null, null, null, 459, null, 460, 461);
        array[21] = new ShopInfo(GOOD_SHELBY, 40022, 458, "SHOP_CAR", "All", 0, 0, 900, (float?)null, 2, GOOD_MCLARENP1, null, null, null, null, 459, null, 460, 461);
        // Trial rows pass 1 and 1 as sixth and seventh arguments, 2 as tenth, and 462 with
        // trailing 463 to 465; their eleventh argument equals that of the car row 16 slots
        // earlier, so rows 22 and 6 both pass 0. Eighth values step 0, 4000, 6000, then 8000,
        // 18000 and 28000 in runs.
        array[GOOD_TRY_CAMARO] = new ShopInfo(GOOD_TRY_CAMARO, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, (float?)null, 2, 0, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_TESLA] = new ShopInfo(GOOD_TRY_TESLA, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, (float?)null, 2, 1, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_PSCH911] = new ShopInfo(GOOD_TRY_PSCH911, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, (float?)null, 2, 2, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_AUDIR8] = new ShopInfo(GOOD_TRY_AUDIR8, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, (float?)null, 2, 3, null, null, null, null, 463, null, 464, 465);
        // Rows 26 and 27 repeat the 40012/40011 swap of car rows 10 and 11, as 40028 and 40027.
        array[GOOD_TRY_ASTNV8] = new ShopInfo(GOOD_TRY_ASTNV8, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, (float?)null, 2, 4, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_MSRT] = new ShopInfo(GOOD_TRY_MSRT, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, (float?)null, 2, 5, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_BENZSLS] = new ShopInfo(GOOD_TRY_BENZSLS, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 6, null, null, null, null, 463, null, 464, 465);
        // Row 29 passes 40033 and rows 30 to 32 pass 40030 to 40032, the same shift as car rows 13
        // to 16.
        array[GOOD_TRY_FERRARILA] = new ShopInfo(GOOD_TRY_FERRARILA, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 7, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_LAMBO750] = new ShopInfo(GOOD_TRY_LAMBO750, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 8, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_MCLARENP1] = new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 9, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_LAMBOVEN] = new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, GOOD_ASTNV8, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_PAGANI] = new ShopInfo(GOOD_TRY_PAGANI, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_MSRT, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_KONEI] = new ShopInfo(GOOD_TRY_KONEI, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_BENZSLS, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_BUGATTI] = new ShopInfo(GOOD_TRY_BUGATTI, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_FERRARILA, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_LYKAN] = new ShopInfo(GOOD_TRY_LYKAN, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_LAMBO750, null, null, null, null, 463, null, 464, 465);
        array[GOOD_TRY_SHELBY] = new ShopInfo(GOOD_TRY_SHELBY, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_MCLARENP1, null, null, null, null, 463, null, 464, 465);
        // URD rows pass tenth argument 5 and eleventh argument 1; GOOD_RUD_0 passes 0 as the
        // eighth, and each later pair steps 5000/10000, 3000/5000, 1000/2000, 500/1000.
        array[GOOD_RUD_0] = new ShopInfo(GOOD_RUD_0, 40039, 467, "SHOP_URD", "All", 1, 1, 0, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_S13] = new ShopInfo(GOOD_URD_S13, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_S45] = new ShopInfo(GOOD_URD_S45, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_A13] = new ShopInfo(GOOD_URD_A13, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_A45] = new ShopInfo(GOOD_URD_A45, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_B13] = new ShopInfo(GOOD_URD_B13, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_B45] = new ShopInfo(GOOD_URD_B45, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_C13] = new ShopInfo(GOOD_URD_C13, 40046, 467, "SHOP_URD", "All", 1, 1, 500, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        array[GOOD_URD_C45] = new ShopInfo(GOOD_URD_C45, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, (float?)null, 5, 1, null, null, null, null, 468, null, 469, 470);
        // PNT rows pass tenth argument 4; eighth values run 0, 18000, 20000, 50000, 90000 across
        // GOOD_PNT_0 to GOOD_PNT_4.
        array[GOOD_PNT_0] = new ShopInfo(GOOD_PNT_0, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, (float?)null, 4, 1, null, null, null, null, 480, null, 481, 482);
        array[GOOD_PNT_1] = new ShopInfo(GOOD_PNT_1, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, (float?)null, 4, 1, null, null, null, null, 480, null, 481, 482);
        array[GOOD_PNT_2] = new ShopInfo(GOOD_PNT_2, 40050, 479, "SHOP_PNT", "All", 1, 1, 20000, (float?)null, 4, 1, null, null, null, null, 480, null, 481, 482);
        array[GOOD_PNT_3] = new ShopInfo(GOOD_PNT_3, 40051, 479, "SHOP_PNT", "All", 1, 1, 50000, (float?)null, 4, 1, null, null, null, null, 480, null, 481, 482);
        array[GOOD_PNT_4] = new ShopInfo(GOOD_PNT_4, 40052, 479, "SHOP_PNT", "All", 1, 1, 90000, (float?)null, 4, 1, null, null, null, null, 480, null, 481, 482);
        // Unlike the other PNT rows, this one passes 483 as the third argument, 0 as the seventh,
        // 300 as the eighth and trailing 484 to 486.
        array[GOOD_PNT_ALL] = new ShopInfo(GOOD_PNT_ALL, 40053, 483, "SHOP_PNT", "All", 1, 0, 300, (float?)null, 4, 1, null, null, null, null, 484, null, 485, 486);
        // CPT rows pass 0 as the sixth argument and 6 as the tenth; eighth values are 0, then
        // pairs of 8000, 18000, 28000 and 38000.
        array[GOOD_CPT_1] = new ShopInfo(GOOD_CPT_1, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_2] = new ShopInfo(GOOD_CPT_2, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_3] = new ShopInfo(GOOD_CPT_3, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_4] = new ShopInfo(GOOD_CPT_4, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_5] = new ShopInfo(GOOD_CPT_5, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_6] = new ShopInfo(GOOD_CPT_6, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_7] = new ShopInfo(GOOD_CPT_7, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_8] = new ShopInfo(GOOD_CPT_8, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        array[GOOD_CPT_9] = new ShopInfo(GOOD_CPT_9, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        // The exam row passes 0 as the eighth argument, like GOOD_CPT_1.
        array[GOOD_CPT_EXAM] = new ShopInfo(GOOD_CPT_EXAM, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, (float?)null, 6, 1, null, null, null, null, 488, null, 489, 490);
        // Ticket rows pass tenth argument 7; eighth values are 2800 for ranks 1 and 2, 3800 for 3
        // and 4, and 4800 for 5 to 9.
        array[GOOD_TKT_RANK1] = new ShopInfo(GOOD_TKT_RANK1, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK2] = new ShopInfo(GOOD_TKT_RANK2, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK3] = new ShopInfo(GOOD_TKT_RANK3, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK4] = new ShopInfo(GOOD_TKT_RANK4, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK5] = new ShopInfo(GOOD_TKT_RANK5, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK6] = new ShopInfo(GOOD_TKT_RANK6, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK7] = new ShopInfo(GOOD_TKT_RANK7, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK8] = new ShopInfo(GOOD_TKT_RANK8, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        array[GOOD_TKT_RANK9] = new ShopInfo(GOOD_TKT_RANK9, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, null, null, null, null, 492, null, 493, 494);
        // This row departs from the ticket pattern: 495 as third, sixteenth and eighteenth
        // argument and 516 last, instead of 491 and 492 to 494.
        array[GOOD_TKT_FREE] = new ShopInfo(GOOD_TKT_FREE, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, (float?)null, 7, 1, null, null, null, null, 495, null, 495, 516);
        // Gift rows are the only ones with non-null twelfth and thirteenth arguments: (3,
        // GOOD_PNT_3 = 50) here and (3, GOOD_LYKAN = 20) next. The pair 3, 50 matches N2O row 4's
        // tenth and eleventh arguments, and 1, 400000 has the coin rows' form.
        array[GOOD_GIFT_1] = new ShopInfo(GOOD_GIFT_1, 40074, 507, "SHOP_GIFT", "All", 0, 0, 300, (float?)4f, 1, 400000, 3, GOOD_PNT_3, null, null, 509, null, 495, 516);
        array[GOOD_GIFT_2] = new ShopInfo(GOOD_GIFT_2, 40075, 508, "SHOP_GIFT", "All", 1, 0, 180, (float?)5f, 1, 200000, 3, GOOD_LYKAN, null, null, 510, null, 495, 516);
        // Tagged SHOP_HIDE, yet this row reuses the coin rows' 450 to 453 values and tenth
        // argument 1, passing 6f and 500000.
        array[GOOD_COIN_4] = new ShopInfo(GOOD_COIN_4, 40076, 450, "SHOP_HIDE", "All", 1, 0, 300, (float?)6f, 1, 500000, null, null, null, null, 451, null, 452, 453);
        // Published only after all 76 slots are filled.
        datas = array;
    }
}
