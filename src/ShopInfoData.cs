/// <summary>
/// Holds a fixed catalog of 76 shop goods. Each GOOD_ constant is a slot index into datas, and the
/// entry in that slot is built with the same constant as its first argument, so datas[GOOD_TESLA]
/// is the entry whose first argument is 7. The constants form contiguous blocks that match the tag
/// string in the fourth argument: coins, N2O, cars, try-cars, SHOP_URD, SHOP_PNT, SHOP_CPT,
/// SHOP_TKT and gifts, with GOOD_COIN_4 last. _ID_MAX sizes the array, and C# rejects an explicitly
/// sized array whose initializer count differs, so a constant, the size and its entry must change
/// together. Several entries pass GOOD_ constants as plain numbers, which ties that data to the
/// constant values.
/// </summary>
public class ShopInfoData {
    /// <summary>
    /// Coin block, indexes 0 to 2. Every entry here has 450 as its third argument. Their eleventh
    /// arguments grow 60000, 150000, 500000 while the ninth goes null, 8f, 6f.
    /// </summary>
    public const int GOOD_COIN_1 = 0;
    public const int GOOD_COIN_2 = 1;
    public const int GOOD_COIN_3 = 2;
    /// <summary>
    /// N2O block, indexes 3 to 5. Their eleventh arguments are written as GOOD_TRY_LAMBO750,
    /// GOOD_COIN_4 and 150, which evaluate to 30, 75 and 150. Renumbering either constant would
    /// silently change this data too.
    /// </summary>
    public const int GOOD_N2O_1 = 3;
    public const int GOOD_N2O_2 = 4;
    public const int GOOD_N2O_3 = 5;
    /// <summary>
    /// Car block, indexes 6 to 21, sixteen goods tagged SHOP_CAR. Their eleventh argument counts 0
    /// to 15 in index order. The values 0 to 9 are literals, and 10 to 15 are written as
    /// GOOD_ASTNV8 through GOOD_MCLARENP1, so GOOD_LAMBOVEN's entry gets 10 because GOOD_ASTNV8 is
    /// 10.
    /// </summary>
    public const int GOOD_CAMARO = 6;
    /// <summary>
    /// Among cars, entries with 1 as the seventh argument carry eighth arguments from 0 to 580000.
    /// Those with 0 carry 800 to 7800.
    /// </summary>
    public const int GOOD_TESLA = 7;
    public const int GOOD_PSCH911 = 8;
    public const int GOOD_AUDIR8 = 9;
    /// <summary>
    /// The second argument is not always 40001 plus the index. ASTNV8 carries 40012, MSRT carries
    /// 40011 and FERRARILA carries 40017, and the try-car block repeats the same ordering.
    /// </summary>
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
    /// Try-car block, indexes 22 to 37. It lists the same sixteen cars in the same order, so each
    /// GOOD_TRY_ value is its car's value plus 16 (GOOD_TRY_TESLA 23 = GOOD_TESLA 7 + 16), and each
    /// entry's eleventh argument matches the car's. Adding a car without a matching try-car at the
    /// same relative position would break that offset.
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
    /// Indexes 38 to 46 all carry the tag SHOP_URD, third argument 467 and tenth argument 5. The
    /// first of them, GOOD_RUD_0, has 0 as its eighth argument.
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
    /// SHOP_PNT block, indexes 47 to 52. GOOD_PNT_0 through GOOD_PNT_4 share third argument 467's
    /// neighbour 479 and the trailing 480, null, 481, 482. GOOD_PNT_ALL differs, with 483 and 484,
    /// null, 485, 486 and a 0 in its seventh argument.
    /// </summary>
    public const int GOOD_PNT_0 = 47;
    public const int GOOD_PNT_1 = 48;
    public const int GOOD_PNT_2 = 49;
    public const int GOOD_PNT_3 = 50;
    public const int GOOD_PNT_4 = 51;
    public const int GOOD_PNT_ALL = 52;
    /// <summary>
    /// SHOP_CPT block, indexes 53 to 62. Every entry has 0 as its sixth argument and 6 as its
    /// tenth, and both GOOD_CPT_1 and GOOD_CPT_EXAM carry 0 as their eighth argument.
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
    /// SHOP_TKT block, indexes 63 to 72. The nine rank tickets share third argument 491, with
    /// eighth arguments 2800, 2800, 3800, 3800 and then 4800 for the last five. GOOD_TKT_FREE
    /// instead has 495 in its third, sixteenth and eighteenth arguments, 516 last, and 0 as its
    /// eighth argument.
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
    /// <summary>
    /// Gift block, indexes 73 and 74. These are the only entries with non-null twelfth and
    /// thirteenth arguments: 3 and GOOD_PNT_3 (50) for the first, and 3 and GOOD_URD_S45 (40) for
    /// the second. Like GOOD_TKT_FREE, both end with 495, 516.
    /// </summary>
    public const int GOOD_GIFT_1 = 73;
    public const int GOOD_GIFT_2 = 74;
    /// <summary>
    /// GOOD_COIN_4 was added after the gifts, which keeps every earlier index stable. The slot at
    /// this index is the SHOP_HIDE entry.
    /// </summary>
    public const int GOOD_COIN_4 = 75;
    /// <summary>
    /// One past the highest index (75 + 1 = 76). It sizes datas, so a new good needs the next free
    /// index, an _ID_MAX raised by one, and an entry appended in the matching position.
    /// </summary>
    public const int _ID_MAX = 76;

    /// <summary>
    /// Entries are positional: the k-th initializer lands in datas[k], and they are listed in
    /// ascending constant order, so each first argument equals its slot. Every entry passes "All"
    /// as the fifth argument and 0 or 1 as the sixth and seventh. GOOD_COIN_4's entry matches
    /// GOOD_COIN_3's in every argument except the first, second and fourth.
    /// </summary>
    public static readonly ShopInfo[] datas = new ShopInfo[_ID_MAX] {
        new ShopInfo(GOOD_COIN_1, 40001, 450, "SHOP_COIN", "All", 1, 0, 600, null, 1, 60000, null, null, null, null, 451, null, 452, 453),
        new ShopInfo(GOOD_COIN_2, 40002, 450, "SHOP_COIN", "All", 1, 0, 1200, 8f, 1, 150000, null, null, null, null, 451, null, 452, 453),
        new ShopInfo(GOOD_COIN_3, 40003, 450, "SHOP_COIN", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453),
        new ShopInfo(GOOD_N2O_1, 40004, 454, "SHOP_N2O", "All", 1, 0, 600, null, 3, GOOD_TRY_LAMBO750, null, null, null, null, 455, null, 456, 457),
        new ShopInfo(GOOD_N2O_2, 40005, 454, "SHOP_N2O", "All", 1, 0, 1200, 8f, 3, GOOD_COIN_4, null, null, null, null, 455, null, 456, 457),
        new ShopInfo(GOOD_N2O_3, 40006, 454, "SHOP_N2O", "All", 1, 0, 1800, 6f, 3, 150, null, null, null, null, 455, null, 456, 457),
        new ShopInfo(GOOD_CAMARO, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_TESLA, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_PSCH911, 40009, 458, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_AUDIR8, 40010, 458, "SHOP_CAR", "All", 0, 1, 128000, null, 2, 3, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_ASTNV8, 40012, 458, "SHOP_CAR", "All", 0, 0, 1200, null, 2, 4, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_MSRT, 40011, 458, "SHOP_CAR", "All", 0, 1, 178000, null, 2, 5, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_BENZSLS, 40013, 458, "SHOP_CAR", "All", 0, 1, 198000, null, 2, 6, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_FERRARILA, 40017, 458, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_LAMBO750, 40014, 458, "SHOP_CAR", "All", 0, 1, 278000, null, 2, 8, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_MCLARENP1, 40015, 458, "SHOP_CAR", "All", 0, 1, 298000, null, 2, 9, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_LAMBOVEN, 40016, 458, "SHOP_CAR", "All", 0, 0, 2500, null, 2, GOOD_ASTNV8, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_PAGANI, 40018, 458, "SHOP_CAR", "All", 0, 0, 2800, null, 2, GOOD_MSRT, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_KONEI, 40019, 458, "SHOP_CAR", "All", 0, 0, 3000, null, 2, GOOD_BENZSLS, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_BUGATTI, 40020, 458, "SHOP_CAR", "All", 0, 1, 580000, null, 2, GOOD_FERRARILA, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_LYKAN, 40021, 458, "SHOP_CAR", "All", 0, 0, 6800, null, 2, GOOD_LAMBO750, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_SHELBY, 40022, 458, "SHOP_CAR", "All", 0, 0, 7800, null, 2, GOOD_MCLARENP1, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(GOOD_TRY_CAMARO, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_TESLA, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_PSCH911, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_AUDIR8, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_ASTNV8, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_MSRT, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_BENZSLS, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_FERRARILA, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_LAMBO750, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, GOOD_ASTNV8, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_PAGANI, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MSRT, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_KONEI, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_BENZSLS, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_BUGATTI, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_FERRARILA, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_LYKAN, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_LAMBO750, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_TRY_SHELBY, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MCLARENP1, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(GOOD_RUD_0, 40039, 467, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_S13, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_S45, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_A13, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_A45, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_B13, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_B45, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_C13, 40046, 467, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_URD_C45, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(GOOD_PNT_0, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(GOOD_PNT_1, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(GOOD_PNT_2, 40050, 479, "SHOP_PNT", "All", 1, 1, 38000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(GOOD_PNT_3, 40051, 479, "SHOP_PNT", "All", 1, 1, 78000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(GOOD_PNT_4, 40052, 479, "SHOP_PNT", "All", 1, 1, 98000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(GOOD_PNT_ALL, 40053, 483, "SHOP_PNT", "All", 1, 0, 1800, null, 4, 1, null, null, null, null, 484, null, 485, 486),
        new ShopInfo(GOOD_CPT_1, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_2, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_3, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_4, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_5, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_6, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_7, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_8, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_9, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_CPT_EXAM, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(GOOD_TKT_RANK1, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK2, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK3, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK4, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK5, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK6, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK7, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK8, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_RANK9, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(GOOD_TKT_FREE, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 495, null, 495, 516),
        new ShopInfo(GOOD_GIFT_1, 40074, 507, "SHOP_GIFT", "All", 0, 0, 800, 4f, 1, 100000, 3, GOOD_PNT_3, null, null, 509, null, 495, 516),
        new ShopInfo(GOOD_GIFT_2, 40075, 508, "SHOP_GIFT", "All", 1, 0, 900, 5f, 1, 100000, 3, GOOD_URD_S45, null, null, 510, null, 495, 516),
        new ShopInfo(GOOD_COIN_4, 40076, 450, "SHOP_HIDE", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453),
    };
}
