/// <summary>
/// Defines a catalogue of shop goods: 76 integer ids from 0 to 75, and a static array whose slot
/// for each id holds a ShopInfo row built with that same id as its first argument. The ids fall in
/// contiguous groups: coins, N2O, cars, trial cars, the RUD/URD goods, PNT, CPT, TKT and gifts,
/// with GOOD_COIN_4 set apart at the end. Each group's rows carry their own category string.
/// Readers look a good up by indexing datas with a constant, and any index outside 0 to _ID_MAX - 1
/// throws IndexOutOfRangeException. Some rows pass constants of this class as plain numeric
/// arguments, which ties their values to the numbering.
/// </summary>
public class ShopInfoMIData
{
    /// <summary>
    /// Coin goods take ids 0 to 2, and their rows use the SHOP_COIN category. These are const
    /// fields, so C# copies each value into referencing code at compile time. Renumbering an id
    /// therefore needs dependent assemblies rebuilt, as well as a matching move of the row in
    /// datas.
    /// </summary>
    public const int GOOD_COIN_1 = 0;
    public const int GOOD_COIN_2 = 1;
    public const int GOOD_COIN_3 = 2;
    /// <summary>
    /// N2O goods take ids 3 to 5. GOOD_N2O_1's row passes GOOD_TRY_LAMBO750 (30) as its eleventh
    /// argument and GOOD_N2O_2's passes GOOD_COIN_4 (75), while GOOD_N2O_3's passes the literal
    /// 150. Renumbering either constant changes those rows as well.
    /// </summary>
    public const int GOOD_N2O_1 = 3;
    public const int GOOD_N2O_2 = 4;
    public const int GOOD_N2O_3 = 5;
    /// <summary>
    /// Car goods run from 6 to 21, sixteen ids, each row tagged SHOP_CAR. Their rows' eleventh
    /// argument counts up from 0, so it equals the id minus 6. For example, GOOD_TESLA gives 7 - 6
    /// = 1.
    /// </summary>
    public const int GOOD_CAMARO = 6;
    public const int GOOD_TESLA = 7;
    public const int GOOD_PSCH911 = 8;
    public const int GOOD_AUDIR8 = 9;
    /// <summary>
    /// The rows' second argument is not simply 40001 plus the id. GOOD_ASTNV8 (10) has 40012,
    /// GOOD_MSRT (11) has 40011 and GOOD_FERRARILA (13) has 40017, so read that value from the row
    /// rather than computing it from the constant.
    /// </summary>
    public const int GOOD_ASTNV8 = 10;
    public const int GOOD_MSRT = 11;
    public const int GOOD_BENZSLS = 12;
    public const int GOOD_FERRARILA = 13;
    public const int GOOD_LAMBO750 = 14;
    public const int GOOD_MCLARENP1 = 15;
    /// <summary>
    /// From here to GOOD_SHELBY, the rows write their eleventh argument as an earlier car constant
    /// instead of a literal. GOOD_LAMBOVEN's row passes GOOD_ASTNV8, which is 10, keeping the count
    /// at 16 - 6 = 10. Renumbering GOOD_ASTNV8 through GOOD_MCLARENP1 would shift these values too.
    /// </summary>
    public const int GOOD_LAMBOVEN = 16;
    public const int GOOD_PAGANI = 17;
    public const int GOOD_KONEI = 18;
    public const int GOOD_BUGATTI = 19;
    public const int GOOD_LYKAN = 20;
    public const int GOOD_SHELBY = 21;
    /// <summary>
    /// Trial-car goods, 22 to 37, mirror the sixteen cars in the same order, so each GOOD_TRY_X
    /// equals GOOD_X + 16; for example, GOOD_TRY_PAGANI is 17 + 16 = 33. Their rows use SHOP_TRYCAR
    /// and repeat the cars' eleventh-argument sequence 0 to 15, with the same borrowed car
    /// constants from GOOD_TRY_LAMBOVEN on. Inserting a car therefore means inserting its trial
    /// partner as well.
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
    /// GOOD_RUD_0 opens this group, but its row carries SHOP_URD like the eight GOOD_URD_ ids after
    /// it. A test by category covers ids 38 to 46, while a test by name prefix would miss 38. Its
    /// row's eighth argument is 0, where each URD row has a non-zero value.
    /// </summary>
    public const int GOOD_RUD_0 = 38;
    /// <summary>
    /// The URD ids come in pairs per letter, 13 then 45, for S, A, B and C. Apart from the id, all
    /// eight rows differ only in the second and eighth arguments.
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
    /// PNT goods take ids 47 to 52. GOOD_PNT_0's row has 0 as its eighth argument, and the rows
    /// from GOOD_PNT_2 through GOOD_PNT_ALL switch the seventh argument from 1 to 0.
    /// </summary>
    public const int GOOD_PNT_0 = 47;
    public const int GOOD_PNT_1 = 48;
    public const int GOOD_PNT_2 = 49;
    public const int GOOD_PNT_3 = 50;
    public const int GOOD_PNT_4 = 51;
    /// <summary>
    /// GOOD_PNT_ALL shares the SHOP_PNT category. Its third, sixteenth, eighteenth and nineteenth
    /// arguments, however, differ from the values the other five PNT rows share.
    /// </summary>
    public const int GOOD_PNT_ALL = 52;
    /// <summary>
    /// CPT goods take ids 53 to 62 under SHOP_CPT. From GOOD_CPT_2 on, their eighth arguments rise
    /// in pairs (8000, 8000, 18000, 18000 and so on up to 38000). GOOD_CPT_1 and GOOD_CPT_EXAM both
    /// carry 0.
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
    /// GOOD_CPT_EXAM closes the CPT group. The range from GOOD_CPT_1 to GOOD_CPT_EXAM thus holds
    /// ten ids, one more than the numbered ones.
    /// </summary>
    public const int GOOD_CPT_EXAM = 62;
    /// <summary>
    /// Rank tickets take ids 63 to 71, so GOOD_TKT_RANKn equals 62 + n; for rank 4 that gives 66.
    /// The rows differ only in the second and eighth arguments. The eighth steps 2800, 2800, 3800,
    /// 3800, then stays at 4800 from rank 5 to rank 9.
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
    /// GOOD_TKT_FREE stays in the SHOP_TKT category, but its row has 0 as its eighth argument. It
    /// uses 495 for the third, sixteenth and eighteenth arguments and 516 for the last. The two
    /// gift rows end with the same 495, 516 tail.
    /// </summary>
    public const int GOOD_TKT_FREE = 72;
    /// <summary>
    /// Gift goods are the only rows with non-null twelfth and thirteenth arguments, and both have 3
    /// as the twelfth. GOOD_GIFT_1's row passes 150 as the thirteenth, while GOOD_GIFT_2's passes
    /// GOOD_PNT_3, which is 50, so renumbering the PNT ids would change that row.
    /// </summary>
    public const int GOOD_GIFT_1 = 73;
    public const int GOOD_GIFT_2 = 74;
    /// <summary>
    /// GOOD_COIN_4 is numbered after the gifts rather than next to GOOD_COIN_3, so the coin ids do
    /// not form one range. A check from GOOD_COIN_1 to GOOD_COIN_3 excludes it. Its value also
    /// appears as the eleventh argument of the GOOD_N2O_2 row.
    /// </summary>
    public const int GOOD_COIN_4 = 75;
    /// <summary>
    /// _ID_MAX is one past the highest id and sets the length of datas. C# requires an array
    /// initializer with a constant size to list exactly that many elements. Adding a good therefore
    /// means appending a constant, raising _ID_MAX and appending a row in the matching slot;
    /// otherwise the class fails to compile.
    /// </summary>
    public const int _ID_MAX = 76;
    /// <summary>
    /// The rows are listed in constant order, so datas[GOOD_X] is the row built with GOOD_X. The
    /// last row, in slot 75, is GOOD_COIN_4's. Its other values repeat GOOD_COIN_3 apart from its
    /// id and "SHOP_HIDE". The array is static
    /// readonly, which stops the field from being reassigned but not the entries from being
    /// replaced, so writes to datas[i] are seen by every reader.
    /// </summary>
    public static readonly ShopInfo[] datas = new ShopInfo[_ID_MAX] {
        new ShopInfo(GOOD_COIN_1, 40001, 450, "SHOP_COIN", "All", 1, 0, 600, (float?)null, 1, 60000, (int?)null, (int?)null, (int?)null, (int?)null, 451, (string)null, 452, 453),
        new ShopInfo(GOOD_COIN_2, 40002, 450, "SHOP_COIN", "All", 1, 0, 1200, 8, 1, 150000, (int?)null, (int?)null, (int?)null, (int?)null, 451, (string)null, 452, 453),
        new ShopInfo(GOOD_COIN_3, 40003, 450, "SHOP_COIN", "All", 1, 0, 3000, 6, 1, 500000, (int?)null, (int?)null, (int?)null, (int?)null, 451, (string)null, 452, 453),
        new ShopInfo(GOOD_N2O_1, 40004, 454, "SHOP_N2O", "All", 1, 0, 600, (float?)null, 3, GOOD_TRY_LAMBO750, (int?)null, (int?)null, (int?)null, (int?)null, 455, (string)null, 456, 457),
        new ShopInfo(GOOD_N2O_2, 40005, 454, "SHOP_N2O", "All", 1, 0, 1200, 8, 3, GOOD_COIN_4, (int?)null, (int?)null, (int?)null, (int?)null, 455, (string)null, 456, 457),
        new ShopInfo(GOOD_N2O_3, 40006, 454, "SHOP_N2O", "All", 1, 0, 1800, 6, 3, 150, (int?)null, (int?)null, (int?)null, (int?)null, 455, (string)null, 456, 457),
        new ShopInfo(GOOD_CAMARO, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, (float?)null, 2, 0, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_TESLA, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, (float?)null, 2, 1, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_PSCH911, 40009, 458, "SHOP_CAR", "All", 0, 0, 800, (float?)null, 2, 2, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_AUDIR8, 40010, 458, "SHOP_CAR", "All", 0, 1, 180000, (float?)null, 2, 3, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_ASTNV8, 40012, 458, "SHOP_CAR", "All", 0, 0, 1200, (float?)null, 2, 4, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_MSRT, 40011, 458, "SHOP_CAR", "All", 0, 0, 1400, (float?)null, 2, 5, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_BENZSLS, 40013, 458, "SHOP_CAR", "All", 0, 1, 280000, (float?)null, 2, 6, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_FERRARILA, 40017, 458, "SHOP_CAR", "All", 0, 0, 1800, (float?)null, 2, 7, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_LAMBO750, 40014, 458, "SHOP_CAR", "All", 0, 0, 2000, (float?)null, 2, 8, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_MCLARENP1, 40015, 458, "SHOP_CAR", "All", 0, 0, 2200, (float?)null, 2, 9, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_LAMBOVEN, 40016, 458, "SHOP_CAR", "All", 0, 0, 2400, (float?)null, 2, GOOD_ASTNV8, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_PAGANI, 40018, 458, "SHOP_CAR", "All", 0, 1, 480000, (float?)null, 2, GOOD_MSRT, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_KONEI, 40019, 458, "SHOP_CAR", "All", 0, 0, 3000, (float?)null, 2, GOOD_BENZSLS, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_BUGATTI, 40020, 458, "SHOP_CAR", "All", 0, 1, 680000, (float?)null, 2, GOOD_FERRARILA, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_LYKAN, 40021, 458, "SHOP_CAR", "All", 0, 0, 4800, (float?)null, 2, GOOD_LAMBO750, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_SHELBY, 40022, 458, "SHOP_CAR", "All", 0, 0, 5800, (float?)null, 2, GOOD_MCLARENP1, (int?)null, (int?)null, (int?)null, (int?)null, 459, (string)null, 460, 461),
        new ShopInfo(GOOD_TRY_CAMARO, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, (float?)null, 2, 0, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_TESLA, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, (float?)null, 2, 1, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_PSCH911, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, (float?)null, 2, 2, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_AUDIR8, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, (float?)null, 2, 3, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_ASTNV8, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, (float?)null, 2, 4, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_MSRT, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, (float?)null, 2, 5, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_BENZSLS, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 6, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_FERRARILA, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 7, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_LAMBO750, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 8, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, 9, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, (float?)null, 2, GOOD_ASTNV8, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_PAGANI, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_MSRT, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_KONEI, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_BENZSLS, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_BUGATTI, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_FERRARILA, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_LYKAN, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_LAMBO750, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_TRY_SHELBY, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, (float?)null, 2, GOOD_MCLARENP1, (int?)null, (int?)null, (int?)null, (int?)null, 463, (string)null, 464, 465),
        new ShopInfo(GOOD_RUD_0, 40039, 467, "SHOP_URD", "All", 1, 1, 0, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_S13, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_S45, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_A13, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_A45, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_B13, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_B45, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_C13, 40046, 467, "SHOP_URD", "All", 1, 1, 500, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_URD_C45, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, (float?)null, 5, 1, (int?)null, (int?)null, (int?)null, (int?)null, 468, (string)null, 469, 470),
        new ShopInfo(GOOD_PNT_0, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, (float?)null, 4, 1, (int?)null, (int?)null, (int?)null, (int?)null, 480, (string)null, 481, 482),
        new ShopInfo(GOOD_PNT_1, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, (float?)null, 4, 1, (int?)null, (int?)null, (int?)null, (int?)null, 480, (string)null, 481, 482),
        new ShopInfo(GOOD_PNT_2, 40050, 479, "SHOP_PNT", "All", 1, 0, 200, (float?)null, 4, 1, (int?)null, (int?)null, (int?)null, (int?)null, 480, (string)null, 481, 482),
        new ShopInfo(GOOD_PNT_3, 40051, 479, "SHOP_PNT", "All", 1, 0, 600, (float?)null, 4, 1, (int?)null, (int?)null, (int?)null, (int?)null, 480, (string)null, 481, 482),
        new ShopInfo(GOOD_PNT_4, 40052, 479, "SHOP_PNT", "All", 1, 0, 800, (float?)null, 4, 1, (int?)null, (int?)null, (int?)null, (int?)null, 480, (string)null, 481, 482),
        new ShopInfo(GOOD_PNT_ALL, 40053, 483, "SHOP_PNT", "All", 1, 0, 1800, (float?)null, 4, 1, (int?)null, (int?)null, (int?)null, (int?)null, 484, (string)null, 485, 486),
        new ShopInfo(GOOD_CPT_1, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_2, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_3, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_4, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_5, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_6, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_7, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_8, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_9, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_CPT_EXAM, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, (float?)null, 6, 1, (int?)null, (int?)null, (int?)null, (int?)null, 488, (string)null, 489, 490),
        new ShopInfo(GOOD_TKT_RANK1, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK2, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK3, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK4, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK5, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK6, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK7, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK8, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK9, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 492, (string)null, 493, 494),
        new ShopInfo(GOOD_TKT_FREE, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, (float?)null, 7, 1, (int?)null, (int?)null, (int?)null, (int?)null, 495, (string)null, 495, 516),
        new ShopInfo(GOOD_GIFT_1, 40074, 507, "SHOP_GIFT", "All", 0, 0, 1800, 4.5f, 1, 100000, 3, 150, (int?)null, (int?)null, 509, (string)null, 495, 516),
        new ShopInfo(GOOD_GIFT_2, 40075, 508, "SHOP_GIFT", "All", 1, 0, 900, 5, 1, 100000, 3, GOOD_PNT_3, (int?)null, (int?)null, 510, (string)null, 495, 516),
        new ShopInfo(GOOD_COIN_4, 40076, 450, "SHOP_HIDE", "All", 1, 0, 3000, 6, 1, 500000, (int?)null, (int?)null, (int?)null, (int?)null, 451, (string)null, 452, 453)
    };
}
