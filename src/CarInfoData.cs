/// <summary>
/// Names the car ids and holds one CarInfo per car in datas, each at the position equal to its id.
/// CarInfoManager reads a car by id with a plain index and by GID with a linear search. Class rises
/// in blocks of four ids: C, B, A, then S. Each car's name string id is 580 plus its id, so car 15
/// uses 595.
/// </summary>
public class CarInfoData
{
	/// <summary>
	/// Ids 0 to 15 index datas and the per-car tables (CarFacotry.shadow_positions, UpgradeInfoData,
	/// PaintInfoData), slowest car first. _ID_MAX (16) is the count.
	/// </summary>
	public const int CAR_CAMARO = 0;
	public const int CAR_TESLA = 1;
	public const int CAR_PSCH911 = 2;
	public const int CAR_AUDIR8 = 3;
	/// <summary>
	/// Ids 4 to 7 are class B; ids 0 to 3 before them are class C.
	/// </summary>
	public const int CAR_ASTNV8 = 4;
	/// <summary>
	/// Its GID, 40011, is below that of id 4 (40012), and id 7 has 40017, so GIDs do not follow id
	/// order and GetCarInfoByGID must search the table.
	/// </summary>
	public const int CAR_MSRT = 5;
	public const int CAR_BENZSLS = 6;
	public const int CAR_FERRARILA = 7;
	/// <summary>
	/// Ids 8 to 11 are class A.
	/// </summary>
	public const int CAR_LAMBO750 = 8;
	public const int CAR_MCLARENP1 = 9;
	public const int CAR_LAMBOVEN = 10;
	public const int CAR_PAGANI = 11;
	/// <summary>
	/// Ids 12 to 15 are class S.
	/// </summary>
	public const int CAR_KONEI = 12;
	public const int CAR_BUGATTI = 13;
	public const int CAR_LYKAN = 14;
	public const int CAR_SHELBY = 15;
	/// <summary>
	/// Equal to datas.Length, which CarInfoManager.ChangeCar wraps by, so a step of 1 from car 15
	/// gives car 0.
	/// </summary>
	public const int _ID_MAX = 16;

	/// <summary>
	/// Arguments are id, GID (the GID of the car's shop row), name string id, class, prefab name
	/// under Prefab/Vehicles/, car shop row and test-drive shop row.
	/// </summary>
	public static readonly CarInfo[] datas = {
		new CarInfo(CAR_CAMARO, 40007, 580, ClassInfoData.CLASS_C, "camaro", ShopInfoData.GOOD_CAMARO, ShopInfoData.GOOD_TRY_CAMARO),
		new CarInfo(CAR_TESLA, 40008, 581, ClassInfoData.CLASS_C, "tesla", ShopInfoData.GOOD_TESLA, ShopInfoData.GOOD_TRY_TESLA),
		new CarInfo(CAR_PSCH911, 40009, 582, ClassInfoData.CLASS_C, "psch911", ShopInfoData.GOOD_PSCH911, ShopInfoData.GOOD_TRY_PSCH911),
		new CarInfo(CAR_AUDIR8, 40010, 583, ClassInfoData.CLASS_C, "audir8", ShopInfoData.GOOD_AUDIR8, ShopInfoData.GOOD_TRY_AUDIR8),
		new CarInfo(CAR_ASTNV8, 40012, 584, ClassInfoData.CLASS_B, "astnv8", ShopInfoData.GOOD_ASTNV8, ShopInfoData.GOOD_TRY_ASTNV8),
		new CarInfo(CAR_MSRT, 40011, 585, ClassInfoData.CLASS_B, "msrt", ShopInfoData.GOOD_MSRT, ShopInfoData.GOOD_TRY_MSRT),
		new CarInfo(CAR_BENZSLS, 40013, 586, ClassInfoData.CLASS_B, "benzsls", ShopInfoData.GOOD_BENZSLS, ShopInfoData.GOOD_TRY_BENZSLS),
		new CarInfo(CAR_FERRARILA, 40017, 587, ClassInfoData.CLASS_B, "ferrarila", ShopInfoData.GOOD_FERRARILA, ShopInfoData.GOOD_TRY_FERRARILA),
		new CarInfo(CAR_LAMBO750, 40014, 588, ClassInfoData.CLASS_A, "lambo750", ShopInfoData.GOOD_LAMBO750, ShopInfoData.GOOD_TRY_LAMBO750),
		new CarInfo(CAR_MCLARENP1, 40015, 589, ClassInfoData.CLASS_A, "mclarenp1", ShopInfoData.GOOD_MCLARENP1, ShopInfoData.GOOD_TRY_MCLARENP1),
		new CarInfo(CAR_LAMBOVEN, 40016, 590, ClassInfoData.CLASS_A, "lamboven", ShopInfoData.GOOD_LAMBOVEN, ShopInfoData.GOOD_TRY_LAMBOVEN),
		new CarInfo(CAR_PAGANI, 40018, 591, ClassInfoData.CLASS_A, "pagani", ShopInfoData.GOOD_PAGANI, ShopInfoData.GOOD_TRY_PAGANI),
		new CarInfo(CAR_KONEI, 40019, 592, ClassInfoData.CLASS_S, "konei", ShopInfoData.GOOD_KONEI, ShopInfoData.GOOD_TRY_KONEI),
		new CarInfo(CAR_BUGATTI, 40020, 593, ClassInfoData.CLASS_S, "bugatti", ShopInfoData.GOOD_BUGATTI, ShopInfoData.GOOD_TRY_BUGATTI),
		new CarInfo(CAR_LYKAN, 40021, 594, ClassInfoData.CLASS_S, "lykan", ShopInfoData.GOOD_LYKAN, ShopInfoData.GOOD_TRY_LYKAN),
		new CarInfo(CAR_SHELBY, 40022, 595, ClassInfoData.CLASS_S, "shelby", ShopInfoData.GOOD_SHELBY, ShopInfoData.GOOD_TRY_SHELBY),
	};
}
