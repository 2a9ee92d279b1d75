/*
 * Holds a fixed shop catalogue of integer product IDs from 0 to 75, each named by a constant,
 * together with one ShopInfo record per ID in the datas array. The constants fall into groups:
 * coins, N2O, cars, car trial codes, wheels, pearl paint, car accessories, ranking challenge
 * tickets, gift packs, and one extra coin item. Each entry's position in datas equals its first
 * constructor argument and the matching constant, so a caller reaches a record directly with
 * datas[GOOD_...] instead of searching. _ID_MAX sits one past the last ID and equals the array
 * length, so a loop from 0 while below it visits each record once.
 */
using UnityEngine;

/// <summary>
/// Const values are copied into the code that uses them, so renumbering a constant only takes
/// effect in callers that are rebuilt, and reading a constant does not run the datas initializer.
/// Adding a product takes three steps that must stay aligned: a new constant, an entry appended at
/// the index equal to that constant with the same number as its first argument, and _ID_MAX raised
/// by one. If any step is missing, datas[GOOD_...] returns the wrong record or indexes past the
/// end. IDs 22 to 37 list the same cars in the same order as IDs 6 to 21, and the eleventh argument
/// runs 0 to 15 in both groups.
/// </summary>
public class ShopInfoMMData
{
    ///<summary>商品ID>金币 小额  </summary>
    public const int GOOD_COIN_1 = 0;

    ///<summary>商品ID>金币 中额  </summary>
    public const int GOOD_COIN_2 = 1;

    ///<summary>商品ID>金币 大额  </summary>
    public const int GOOD_COIN_3 = 2;

    ///<summary>商品ID>N2O 小额  </summary>
    public const int GOOD_N2O_1 = 3;

    ///<summary>商品ID>N2O 中额  </summary>
    public const int GOOD_N2O_2 = 4;

    ///<summary>商品ID>N2O 大额  </summary>
    public const int GOOD_N2O_3 = 5;

    ///<summary>商品ID>车辆 雪佛兰-夏洛龙  </summary>
    public const int GOOD_CAMARO = 6;

    ///<summary>商品ID>车辆 特斯拉-ModelS  </summary>
    public const int GOOD_TESLA = 7;

    ///<summary>商品ID>车辆 保时捷-911  </summary>
    public const int GOOD_PSCH911 = 8;

    ///<summary>商品ID>车辆 奥迪-R8  </summary>
    public const int GOOD_AUDIR8 = 9;

    ///<summary>商品ID>车辆 阿斯顿马丁-IhAV8  </summary>
    public const int GOOD_ASTNV8 = 10;

    ///<summary>商品ID>车辆 梅赛德斯-AMGGT  </summary>
    public const int GOOD_MSRT = 11;

    ///<summary>商品ID>车辆 奔驰-SLS  </summary>
    public const int GOOD_BENZSLS = 12;

    ///<summary>商品ID>车辆 法拉利-LaFerrari  </summary>
    public const int GOOD_FERRARILA = 13;

    ///<summary>商品ID>车辆 兰博基尼-MurciélagoSV  </summary>
    public const int GOOD_LAMBO750 = 14;

    ///<summary>商品ID>车辆 迈凯轮-跑车MP4  </summary>
    public const int GOOD_MCLARENP1 = 15;

    ///<summary>商品ID>车辆 兰博基尼-VenenoRoadster  </summary>
    public const int GOOD_LAMBOVEN = 16;

    ///<summary>商品ID>车辆 帕加尼-Zonda  </summary>
    public const int GOOD_PAGANI = 17;

    ///<summary>商品ID>车辆 柯尼塞格-OneR  </summary>
    public const int GOOD_KONEI = 18;

    ///<summary>商品ID>车辆 布加迪-Veyron  </summary>
    public const int GOOD_BUGATTI = 19;

    ///<summary>商品ID>车辆 迈凯轮-Lykan  </summary>
    public const int GOOD_LYKAN = 20;

    ///<summary>商品ID>车辆 福特-雷克沙零泰  </summary>
    public const int GOOD_SHELBY = 21;

    ///<summary>商品ID>试驾码 雪佛兰-夏洛龙  </summary>
    public const int GOOD_TRY_CAMARO = 22;

    ///<summary>商品ID>试驾码 特斯拉-ModelS  </summary>
    public const int GOOD_TRY_TESLA = 23;

    ///<summary>商品ID>试驾码 保时捷-911  </summary>
    public const int GOOD_TRY_PSCH911 = 24;

    ///<summary>商品ID>试驾码 奥迪-R8  </summary>
    public const int GOOD_TRY_AUDIR8 = 25;

    ///<summary>商品ID>试驾码 阿斯顿马丁-IhAV8  </summary>
    public const int GOOD_TRY_ASTNV8 = 26;

    ///<summary>商品ID>试驾码 梅赛德斯-AMGGT  </summary>
    public const int GOOD_TRY_MSRT = 27;

    ///<summary>商品ID>试驾码 奔驰-SLS  </summary>
    public const int GOOD_TRY_BENZSLS = 28;

    ///<summary>商品ID>试驾码 法拉利-LaFerrari  </summary>
    public const int GOOD_TRY_FERRARILA = 29;

    ///<summary>商品ID>试驾码 兰博基尼-MurciélagoSV  </summary>
    public const int GOOD_TRY_LAMBO750 = 30;

    ///<summary>商品ID>试驾码 迈凯轮-跑车MP4  </summary>
    public const int GOOD_TRY_MCLARENP1 = 31;

    ///<summary>商品ID>试驾码 兰博基尼-VenenoRoadster  </summary>
    public const int GOOD_TRY_LAMBOVEN = 32;

    ///<summary>商品ID>试驾码 帕加尼-Zonda  </summary>
    public const int GOOD_TRY_PAGANI = 33;

    ///<summary>商品ID>试驾码 柯尼塞格-OneR  </summary>
    public const int GOOD_TRY_KONEI = 34;

    ///<summary>商品ID>试驾码 布加迪-Veyron  </summary>
    public const int GOOD_TRY_BUGATTI = 35;

    ///<summary>商品ID>试驾码 迈凯轮-Lykan  </summary>
    public const int GOOD_TRY_LYKAN = 36;

    ///<summary>商品ID>试驾码 福特-雷克沙零泰  </summary>
    public const int GOOD_TRY_SHELBY = 37;

    ///<summary>商品ID>奢华轮毂 标配  </summary>
    public const int GOOD_RUD_0 = 38;

    ///<summary>商品ID>奢华轮毂 S13  </summary>
    public const int GOOD_URD_S13 = 39;

    ///<summary>商品ID>奢华轮毂 S45  </summary>
    public const int GOOD_URD_S45 = 40;

    ///<summary>商品ID>奢华轮毂 A13  </summary>
    public const int GOOD_URD_A13 = 41;

    ///<summary>商品ID>奢华轮毂 A45  </summary>
    public const int GOOD_URD_A45 = 42;

    ///<summary>商品ID>奢华轮毂 B13  </summary>
    public const int GOOD_URD_B13 = 43;

    ///<summary>商品ID>奢华轮毂 B45  </summary>
    public const int GOOD_URD_B45 = 44;

    ///<summary>商品ID>奢华轮毂 C13  </summary>
    public const int GOOD_URD_C13 = 45;

    ///<summary>商品ID>奢华轮毂 C45  </summary>
    public const int GOOD_URD_C45 = 46;

    ///<summary>商品ID>珠光漆 标配  </summary>
    public const int GOOD_PNT_0 = 47;

    ///<summary>商品ID>珠光漆 粉  </summary>
    public const int GOOD_PNT_1 = 48;

    ///<summary>商品ID>珠光漆 绿  </summary>
    public const int GOOD_PNT_2 = 49;

    ///<summary>商品ID>珠光漆 蓝  </summary>
    public const int GOOD_PNT_3 = 50;

    ///<summary>商品ID>珠光漆 紫  </summary>
    public const int GOOD_PNT_4 = 51;

    ///<summary>商品ID>珠光漆 全部解锁  </summary>
    public const int GOOD_PNT_ALL = 52;

    ///<summary>商品ID>车载配饰 方向盘电光贴  </summary>
    public const int GOOD_CPT_1 = 53;

    ///<summary>商品ID>车载配饰 仪表盘电光贴  </summary>
    public const int GOOD_CPT_2 = 54;

    ///<summary>商品ID>车载配饰 空调出风口  </summary>
    public const int GOOD_CPT_3 = 55;

    ///<summary>商品ID>车载配饰 挡把电光贴  </summary>
    public const int GOOD_CPT_4 = 56;

    ///<summary>商品ID>车载配饰 内外灯电光  </summary>
    public const int GOOD_CPT_5 = 57;

    ///<summary>商品ID>车载配饰 二氧化氮瓶  </summary>
    public const int GOOD_CPT_6 = 58;

    ///<summary>商品ID>车载配饰 烈火火焰贴  </summary>
    public const int GOOD_CPT_7 = 59;

    ///<summary>商品ID>车载配饰 雷霆闪电贴  </summary>
    public const int GOOD_CPT_8 = 60;

    ///<summary>商品ID>车载配饰 风暴电光贴  </summary>
    public const int GOOD_CPT_9 = 61;

    ///<summary>商品ID>车载配饰 考过了贴纸  </summary>
    public const int GOOD_CPT_EXAM = 62;

    ///<summary>商品ID>世界排行挑战券 第1名挑战券  </summary>
    public const int GOOD_TKT_RANK1 = 63;

    ///<summary>商品ID>世界排行挑战券 第2名挑战券  </summary>
    public const int GOOD_TKT_RANK2 = 64;

    ///<summary>商品ID>世界排行挑战券 第3名挑战券  </summary>
    public const int GOOD_TKT_RANK3 = 65;

    ///<summary>商品ID>世界排行挑战券 第4名挑战券  </summary>
    public const int GOOD_TKT_RANK4 = 66;

    ///<summary>商品ID>世界排行挑战券 第5名挑战券  </summary>
    public const int GOOD_TKT_RANK5 = 67;

    ///<summary>商品ID>世界排行挑战券 第6名挑战券  </summary>
    public const int GOOD_TKT_RANK6 = 68;

    ///<summary>商品ID>世界排行挑战券 第7名挑战券  </summary>
    public const int GOOD_TKT_RANK7 = 69;

    ///<summary>商品ID>世界排行挑战券 第8名挑战券  </summary>
    public const int GOOD_TKT_RANK8 = 70;

    ///<summary>商品ID>世界排行挑战券 第9名挑战券  </summary>
    public const int GOOD_TKT_RANK9 = 71;

    ///<summary>商品ID>世界排行挑战券 第10名以外挑战费用免除券  </summary>
    public const int GOOD_TKT_FREE = 72;

    ///<summary>商品ID>礼包 小礼包  </summary>
    public const int GOOD_GIFT_1 = 73;

    ///<summary>商品ID>礼包 大礼包  </summary>
    public const int GOOD_GIFT_2 = 74;

    ///<summary>商品ID>金币 免费金币  </summary>
    public const int GOOD_COIN_4 = 75;

    /// <summary>
    /// ID最大值
    /// </summary>
    public const int _ID_MAX = 76;

    /// <summary>
    /// Entries run in ID order from 0 to 75, so datas.Length is 76 and datas[_ID_MAX] throws
    /// IndexOutOfRangeException. The second argument is distinct for each entry but does not rise
    /// with position. For example, entry 10 has 40012, entry 11 has 40011, entry 13 has 40017 and
    /// entry 29 has 40033, so it cannot be computed from the index and must be read from the
    /// record. Within a category most entries share the third argument and the last four, but
    /// entries 52 and 72 differ from their groups there. Entries 73 and 74 are the only ones with
    /// non-null twelfth and thirteenth arguments. Entry 75 repeats entry 2's values except for its
    /// first two arguments and its category string. The readonly modifier fixes only the array
    /// reference, so elements can still be replaced at run time.
    /// </summary>
    public static readonly ShopInfo[] datas =
    {
        new ShopInfo(0, 40001, 450, "SHOP_COIN", "All", 1, 0, 400, null, 1, 40000, null, null, null, null, 451, null, 452, 453),
        new ShopInfo(1, 40002, 450, "SHOP_COIN", "All", 1, 0, 1600, 8f, 1, 200000, null, null, null, null, 451, null, 452, 453),
        new ShopInfo(2, 40003, 450, "SHOP_COIN", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453),

        new ShopInfo(3, 40004, 454, "SHOP_N2O", "All", 1, 0, 200, null, 3, 10, null, null, null, null, 455, null, 456, 457),
        new ShopInfo(4, 40005, 454, "SHOP_N2O", "All", 1, 0, 800, 8f, 3, 50, null, null, null, null, 455, null, 456, 457),
        new ShopInfo(5, 40006, 454, "SHOP_N2O", "All", 1, 0, 1800, 6f, 3, 150, null, null, null, null, 455, null, 456, 457),

        new ShopInfo(6, 40007, 458, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(7, 40008, 458, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(8, 40009, 458, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(9, 40010, 458, "SHOP_CAR", "All", 0, 1, 128000, null, 2, 3, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(10, 40012, 458, "SHOP_CAR", "All", 0, 0, 1200, null, 2, 4, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(11, 40011, 458, "SHOP_CAR", "All", 0, 0, 1400, null, 2, 5, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(12, 40013, 458, "SHOP_CAR", "All", 0, 1, 198000, null, 2, 6, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(13, 40017, 458, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(14, 40014, 458, "SHOP_CAR", "All", 0, 0, 2000, null, 2, 8, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(15, 40015, 458, "SHOP_CAR", "All", 0, 0, 2200, null, 2, 9, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(16, 40016, 458, "SHOP_CAR", "All", 0, 0, 2400, null, 2, 10, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(17, 40018, 458, "SHOP_CAR", "All", 0, 0, 2800, null, 2, 11, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(18, 40019, 458, "SHOP_CAR", "All", 0, 0, 3000, null, 2, 12, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(19, 40020, 458, "SHOP_CAR", "All", 0, 1, 580000, null, 2, 13, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(20, 40021, 458, "SHOP_CAR", "All", 0, 1, 780000, null, 2, 14, null, null, null, null, 459, null, 460, 461),
        new ShopInfo(21, 40022, 458, "SHOP_CAR", "All", 0, 1, 880000, null, 2, 15, null, null, null, null, 459, null, 460, 461),

        new ShopInfo(22, 40023, 462, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(23, 40024, 462, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(24, 40025, 462, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(25, 40026, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(26, 40028, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(27, 40027, 462, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(28, 40029, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(29, 40033, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(30, 40030, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(31, 40031, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(32, 40032, 462, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 10, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(33, 40034, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 11, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(34, 40035, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 12, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(35, 40036, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 13, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(36, 40037, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 14, null, null, null, null, 463, null, 464, 465),
        new ShopInfo(37, 40038, 462, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 15, null, null, null, null, 463, null, 464, 465),

        new ShopInfo(38, 40039, 467, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(39, 40040, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(40, 40041, 467, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(41, 40042, 467, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(42, 40043, 467, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(43, 40044, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(44, 40045, 467, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(45, 40046, 467, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 468, null, 469, 470),
        new ShopInfo(46, 40047, 467, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 468, null, 469, 470),

        new ShopInfo(47, 40048, 479, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(48, 40049, 479, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(49, 40050, 479, "SHOP_PNT", "All", 1, 1, 28000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(50, 40051, 479, "SHOP_PNT", "All", 1, 1, 98000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(51, 40052, 479, "SHOP_PNT", "All", 1, 1, 130000, null, 4, 1, null, null, null, null, 480, null, 481, 482),
        new ShopInfo(52, 40053, 483, "SHOP_PNT", "All", 1, 1, 280000, null, 4, 1, null, null, null, null, 484, null, 485, 486),

        new ShopInfo(53, 40054, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(54, 40055, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(55, 40056, 487, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(56, 40057, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(57, 40058, 487, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(58, 40059, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(59, 40060, 487, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(60, 40061, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(61, 40062, 487, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 488, null, 489, 490),
        new ShopInfo(62, 40063, 487, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 488, null, 489, 490),

        new ShopInfo(63, 40064, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(64, 40065, 491, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(65, 40066, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(66, 40067, 491, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(67, 40068, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(68, 40069, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(69, 40070, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(70, 40071, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(71, 40072, 491, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 492, null, 493, 494),
        new ShopInfo(72, 40073, 495, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 495, null, 495, 516),

        new ShopInfo(73, 40074, 507, "SHOP_GIFT", "All", 0, 0, 1800, 4.5f, 1, 200000, 3, 100, null, null, 509, null, 495, 516),
        new ShopInfo(74, 40075, 508, "SHOP_GIFT", "All", 1, 0, 900, 5f, 1, 100000, 3, 40, null, null, 510, null, 495, 516),

        new ShopInfo(75, 40076, 450, "SHOP_HIDE", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 451, null, 452, 453),
    };
}
