/// <summary>
/// Holds per-channel product tables indexed by pay point, plus the mapping between shop buy IDs and
/// pay points. Position i in each table belongs to the pay point whose PayPointNum value is i, and
/// the string NA marks a pay point with no product on that channel. GetPayPointFromBuyID and
/// GetBuyIDFromPayPoint search BuyIDsToPayPoint linearly and return -1 when nothing matches.
/// Payment uses the first to pick the pay point of a purchase, and indexes PayPointInfo_MM with
/// that result.
/// </summary>
public class PaymentSettings
{
    /// <summary>
    /// Marker used in the tables below where a channel offers nothing for a pay point.
    /// </summary>
    public const string NA = "NA";

    /// <summary>
    /// A member's integer value is the element or row index used in every PayPointInfo table and in
    /// the second column of BuyIDsToPayPoint, from COIN_4 = 0 to CAR_BUGGATI = 24.
    /// </summary>
    public enum PayPointNum
    {
        COIN_4,
        COIN_20,
        COIN_50,
        COIN_HIDE,
        N2O_10,
        N2O_50,
        N2O_150,
        CAR_PSCH911,
        CAR_ASTNV8,
        CAR_MSRT,
        CAR_FERRARILA,
        CAR_LAMBO750,
        CAR_MCLARENP1,
        CAR_LAMBOVEN,
        CAR_PAGANI,
        CAR_KONEI,
        PAINT_CLASSIC,
        PAINT_PRECIOUS,
        PAINT_HONOURABLE,
        PAINT_ALL,
        CAR_LYKAN,
        CAR_SHELBY,
        GIFT_1,
        GIFT_2,
        CAR_BUGGATI
    }

    /// <summary>
    /// One product ID per pay point, 25 entries in PayPointNum order. COIN_HIDE and several car and
    /// paint points hold NA.
    /// </summary>
    public static string[] PayPointInfo_GP = new string[]
    {
        "com.celery.car.cityracing.coins1",
        "com.celery.car.cityracing.coins2",
        "com.celery.car.cityracing.coins3",
        "NA",
        "com.celery.car.cityracing.nitr1",
        "com.celery.car.cityracing.nitr2",
        "com.celery.car.cityracing.nitr3",
        "com.celery.car.cityracing.911",
        "com.celery.car.cityracing.v8",
        "NA",
        "com.celery.car.cityracing.ferrari",
        "NA",
        "NA",
        "com.celery.car.cityracing.veneno",
        "com.celery.car.cityracing.huayra",
        "com.celery.car.cityracing.agera",
        "NA",
        "NA",
        "NA",
        "com.celery.car.cityracing.paints",
        "com.celery.car.cityracing.lycan",
        "com.celery.car.cityracing.ssc",
        "com.celery.car.cityracing.gift1",
        "com.celery.car.cityracing.gift2",
        "NA"
    };

    /// <summary>
    /// Product codes per pay point; Payment.UpdatePayedRMB reads this table for its CPS event,
    /// indexed by the pay point of the current purchase.
    /// </summary>
    public static string[] PayPointInfo_MM = new string[]
    {
        "30000928619601",
        "30000928619602",
        "30000928619603",
        "NA",
        "30000928619604",
        "30000928619605",
        "30000928619606",
        "30000928619607",
        "30000928619608",
        "30000928619609",
        "30000928619610",
        "30000928619611",
        "30000928619612",
        "30000928619613",
        "30000928619614",
        "30000928619615",
        "NA",
        "NA",
        "NA",
        "NA",
        "NA",
        "NA",
        "NA",
        "NA"
    };

    /// <summary>
    /// Each row holds one code, reached with index [point, 0]. Rows 2 and 3 (COIN_50 and COIN_HIDE)
    /// share a code, and rows 20 and 21 (CAR_LYKAN and CAR_SHELBY) are NA.
    /// </summary>
    public static string[,] PayPointInfo_CU = new string[,]
    {
        {
            "001"
        },
        {
            "002"
        },
        {
            "003"
        },
        {
            "003"
        },
        {
            "004"
        },
        {
            "005"
        },
        {
            "006"
        },
        {
            "007"
        },
        {
            "008"
        },
        {
            "009"
        },
        {
            "010"
        },
        {
            "011"
        },
        {
            "012"
        },
        {
            "013"
        },
        {
            "014"
        },
        {
            "015"
        },
        {
            "016"
        },
        {
            "017"
        },
        {
            "018"
        },
        {
            "019"
        },
        {
            "NA"
        },
        {
            "NA"
        },
        {
            "023"
        },
        {
            "024"
        }
    };

    /// <summary>
    /// Code per pay point in the same layout as PayPointInfo_CU's column: indexes 2 and 3 share a
    /// code, and 20 and 21 are NA.
    /// </summary>
    public static string[] PayPointInfo_CT = new string[]
    {
        "TOOL1",
        "TOOL2",
        "TOOL3",
        "TOOL3",
        "TOOL4",
        "TOOL5",
        "TOOL6",
        "TOOL7",
        "TOOL8",
        "TOOL9",
        "TOOL10",
        "TOOL11",
        "TOOL12",
        "TOOL13",
        "TOOL14",
        "TOOL15",
        "TOOL16",
        "TOOL17",
        "TOOL18",
        "TOOL19",
        "NA",
        "NA",
        "TOOL23",
        "TOOL24"
    };

    /// <summary>
    /// Two columns per pay point. The first is the string true in every row; the second repeats
    /// PayPointInfo_CU's code row for row.
    /// </summary>
    public static string[,] PayPointInfo_CM = new string[,]
    {
        {
            "true",
            "001"
        },
        {
            "true",
            "002"
        },
        {
            "true",
            "003"
        },
        {
            "true",
            "003"
        },
        {
            "true",
            "004"
        },
        {
            "true",
            "005"
        },
        {
            "true",
            "006"
        },
        {
            "true",
            "007"
        },
        {
            "true",
            "008"
        },
        {
            "true",
            "009"
        },
        {
            "true",
            "010"
        },
        {
            "true",
            "011"
        },
        {
            "true",
            "012"
        },
        {
            "true",
            "013"
        },
        {
            "true",
            "014"
        },
        {
            "true",
            "015"
        },
        {
            "true",
            "016"
        },
        {
            "true",
            "017"
        },
        {
            "true",
            "018"
        },
        {
            "true",
            "019"
        },
        {
            "true",
            "NA"
        },
        {
            "true",
            "NA"
        },
        {
            "true",
            "023"
        },
        {
            "true",
            "024"
        }
    };

    /// <summary>
    /// Four columns per pay point: product ID, title, two amounts joined by '&amp;', and a
    /// description, with 25 rows in PayPointNum order. IDs do not follow row order, so rows must be
    /// found by index, not by ID. For example, row 19 (PAINT_ALL) is 5019 while row 24
    /// (CAR_BUGGATI) is 5016.
    /// </summary>
    public static string[,] PayPointInfo_IN = new string[,]
    {
        {
            "5001",
            "40000 Coins",
            "0.6&0.6",
            "$0.6 to buy 40000 Coins"
        },
        {
            "5002",
            "200000 Coins",
            "2.4&2.4",
            "$2.4 to buy 200000 Coins"
        },
        {
            "5003",
            "1000000 Coins",
            "9.0&9.0",
            "$9.0 to buy 1000000 Coins"
        },
        {
            "NA",
            "NA",
            "NA",
            "NA"
        },
        {
            "5004",
            "10 N2Os",
            "0.3&0.3",
            "$0.3 to buy 10 N2Os"
        },
        {
            "5005",
            "50 N2Os",
            "1.2&1.2",
            "$1.2 to buy 50 N2Os"
        },
        {
            "5006",
            "500 N2Os",
            "9.0&9.0",
            "$9.0 to buy 500 N2Os"
        },
        {
            "5007",
            "Porsche911",
            "1.2&1.2",
            "$1.2 to buy Porsche911"
        },
        {
            "5008",
            "Aston V8",
            "1.8&1.8",
            "$1.8 to buy Aston V8"
        },
        {
            "5009",
            "Maserati",
            "2.2&2.2",
            "$2.2 to buy Maserati"
        },
        {
            "5010",
            "LaFerrari",
            "2.8&2.8",
            "$2.8 to buy LaFerrari"
        },
        {
            "5011",
            "Lambo750",
            "3.0&3.0",
            "$3 to buy Lambo750"
        },
        {
            "5012",
            "McLaren P1",
            "3.4&3.4",
            "$3.4 to buy McLaren P1"
        },
        {
            "5013",
            "Lambo Poison",
            "3.6&3.6",
            "$3.6 to buy Lambo Poison"
        },
        {
            "5014",
            "Pagani",
            "4.0&4.0",
            "$4 to buy Pagani"
        },
        {
            "5015",
            "Koenigsegg",
            "5.0&5.0",
            "$5 to buy Koenigsegg"
        },
        {
            "NA",
            "NA",
            "NA",
            "NA"
        },
        {
            "NA",
            "NA",
            "NA",
            "NA"
        },
        {
            "NA",
            "NA",
            "NA",
            "NA"
        },
        {
            "5019",
            "All Paints",
            "3.0&3.0",
            "$3 to buy All Paints"
        },
        {
            "5017",
            "Lycan",
            "7.0&7.0",
            "$7 to buy Lycan"
        },
        {
            "5018",
            "Silbert SSC",
            "9.0&9.0",
            "$9 to buy Silbert SSC"
        },
        {
            "5020",
            "Gift",
            "3.0&3.0",
            "$3 to buy Gift"
        },
        {
            "5021",
            "Achievement Gift",
            "1.8&1.8",
            "$1.8 to buy Achievement Gift"
        },
        {
            "5016",
            "Buggati Veyron",
            "6.0&6.0",
            "$6 to buy Buggati Veyron"
        }
    };

    /// <summary>
    /// Two columns per pay point, a short code and a longer ID, with NA in both for points this
    /// channel lacks. The short codes are not in pay point order: COIN_20 at row 1 has 16.
    /// </summary>
    public static string[,] PayPointInfo_QH = new string[,]
    {
        {
            "01",
            "202827196_10219"
        },
        {
            "16",
            "202827196_10239"
        },
        {
            "17",
            "202827196_10240"
        },
        {
            "NA",
            "NA"
        },
        {
            "04",
            "202827196_10222"
        },
        {
            "18",
            "202827196_10241"
        },
        {
            "19",
            "202827196_10242"
        },
        {
            "12",
            "202827196_10230"
        },
        {
            "NA",
            "NA"
        },
        {
            "13",
            "202827196_10231"
        },
        {
            "14",
            "202827196_10232"
        },
        {
            "21",
            "202827196_10248"
        },
        {
            "NA",
            "NA"
        },
        {
            "22",
            "202827196_10249"
        },
        {
            "NA",
            "NA"
        },
        {
            "15",
            "202827196_10233"
        },
        {
            "07",
            "202827196_10225"
        },
        {
            "08",
            "202827196_10226"
        },
        {
            "09",
            "202827196_10227"
        },
        {
            "20",
            "202827196_10243"
        },
        {
            "NA",
            "NA"
        },
        {
            "NA",
            "NA"
        },
        {
            "010",
            "202827196_10228"
        },
        {
            "11",
            "202827196_10229"
        }
    };

    /// <summary>
    /// Product ID per pay point; within its entries only COIN_HIDE (3) and CAR_PAGANI (14) are NA.
    /// </summary>
    public static string[] PayPointInfo_XM = new string[]
    {
        "com.elmetor.d2.c01",
        "com.elmetor.d2.c02",
        "com.elmetor.d2.c03",
        "NA",
        "com.elmetor.d2.n01",
        "com.elmetor.d2.n02",
        "com.elmetor.d2.n03",
        "com.elmetor.d2.v01",
        "com.elmetor.d2.v02",
        "com.elmetor.d2.v03",
        "com.elmetor.d2.v04",
        "com.elmetor.d2.v05",
        "com.elmetor.d2.v06",
        "com.elmetor.d2.v07",
        "NA",
        "com.elmetor.d2.v08",
        "com.elmetor.d2.p01",
        "com.elmetor.d2.p02",
        "com.elmetor.d2.p03",
        "com.elmetor.d2.p04",
        "com.elmetor.d2.v09",
        "com.elmetor.d2.v10",
        "com.elmetor.d2.g01",
        "com.elmetor.d2.g02"
    };

    /// <summary>
    /// Codes listed by position, 19 entries with no NA. Entries 12 to 18 repeat the codes of
    /// entries 0 to 6.
    /// </summary>
    public static string[] PayPointInfo_ZYF = new string[]
    {
        "30000900575901",
        "30000900575902",
        "30000900575903",
        "30000900575904",
        "30000900575905",
        "30000900575906",
        "30000900575907",
        "30000900575908",
        "30000900575909",
        "30000900575910",
        "30000900575911",
        "30000900575912",
        "30000900575901",
        "30000900575902",
        "30000900575903",
        "30000900575904",
        "30000900575905",
        "30000900575906",
        "30000900575907"
    };

    /// <summary>
    /// Product ID per pay point; the only NA is at COIN_HIDE (3).
    /// </summary>
    public static string[] PayPointInfo_APPSTORE = new string[]
    {
        "com.elmetor.d2.coin1",
        "com.elmetor.d2.coin2",
        "com.elmetor.d2.coin3",
        "NA",
        "com.elmetor.d2.n2o1",
        "com.elmetor.d2.n2o2",
        "com.elmetor.d2.n2o3",
        "com.elmetor.d2.psch911",
        "com.elmetor.d2.astnv8",
        "com.elmetor.d2.msrt",
        "com.elmetor.d2.ferrarila",
        "com.elmetor.d2.lambo750",
        "com.elmetor.d2.mclarenp1",
        "com.elmetor.d2.lamboven",
        "com.elmetor.d2.pagani",
        "com.elmetor.d2.konei",
        "com.elmetor.d2.pnt2",
        "com.elmetor.d2.pnt3",
        "com.elmetor.d2.pnt4",
        "com.elmetor.d2.pntall",
        "com.elmetor.d2.lykan",
        "com.elmetor.d2.shelby",
        "com.elmetor.d2.gift1",
        "com.elmetor.d2.gift2"
    };

    /// <summary>
    /// Rows of {buy ID, pay point}. Pay points run 0 to 24 in row order while buy IDs follow no
    /// order: buy ID 76 maps to pay point 3, and 19 maps to 24. Every value appears once in its
    /// column, so each lookup has at most one match.
    /// </summary>
    private static readonly int[,] BuyIDsToPayPoint = new int[,]
    {
        {
            0,
            0
        },
        {
            1,
            1
        },
        {
            2,
            2
        },
        {
            76,
            3
        },
        {
            3,
            4
        },
        {
            4,
            5
        },
        {
            5,
            6
        },
        {
            8,
            7
        },
        {
            10,
            8
        },
        {
            11,
            9
        },
        {
            13,
            10
        },
        {
            14,
            11
        },
        {
            15,
            12
        },
        {
            16,
            13
        },
        {
            17,
            14
        },
        {
            18,
            15
        },
        {
            49,
            16
        },
        {
            50,
            17
        },
        {
            51,
            18
        },
        {
            52,
            19
        },
        {
            20,
            20
        },
        {
            21,
            21
        },
        {
            73,
            22
        },
        {
            74,
            23
        },
        {
            19,
            24
        }
    };

    /// <summary>
    /// Searches the pay point column and returns the buy ID beside it. For example, pointId 24
    /// returns 19, and a point not in the table returns -1.
    /// </summary>
    public static int GetBuyIDFromPayPoint(int pointId)
    {
        // Length of a two-dimensional array counts every element, so halving it gives the 25 rows.
        int num = PaymentSettings.BuyIDsToPayPoint.Length / 2;
        for (int i = 0; i < num; i++)
        {
            if (PaymentSettings.BuyIDsToPayPoint[i, 1] == pointId)
            {
                return PaymentSettings.BuyIDsToPayPoint[i, 0];
            }
        }
        return -1;
    }

    /// <summary>
    /// Searches the buy ID column. For example, buyId 76 returns 3, and an unlisted buyId such as 6
    /// returns -1, which Payment.HasRMBPayPoint treats as having no pay point.
    /// </summary>
    public static int GetPayPointFromBuyID(int buyId)
    {
        int num = PaymentSettings.BuyIDsToPayPoint.Length / 2;
        for (int i = 0; i < num; i++)
        {
            if (PaymentSettings.BuyIDsToPayPoint[i, 0] == buyId)
            {
                return PaymentSettings.BuyIDsToPayPoint[i, 1];
            }
        }
        return -1;
    }
}
