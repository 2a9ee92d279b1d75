public class UpgradeInfoData
{
	/// <summary>
	/// Levels 0 (base, free) to 5 per car; every car has the same count.
	/// </summary>
	public const int LEVEL_MAX = 5;

	/// <summary>
	/// Base max speed and acceleration of each car id; each level adds 5 and 1. Car 0 at level 0
	/// is the slowest and car 15 at level 5 the fastest, which EngineSoundController relies on.
	/// </summary>
	private static readonly int[] baseMaxSpeeds = {200, 206, 212, 218, 226, 232, 238, 244, 252, 258, 264, 270, 280, 288, 296, 305};
	private static readonly int[] baseAcceles = {12, 12, 13, 13, 14, 14, 15, 15, 16, 16, 17, 17, 18, 18, 19, 20};

	/// <summary>
	/// One table per car, indexed by car id then level. Levels 1-3 point at the _13 and levels 4-5
	/// at the _45 upgrade row of the car's class (S, A, B, C follow each other in ShopInfoData).
	/// </summary>
	public static readonly UpgradeInfo[][] datas = CreateDatas();

	private static UpgradeInfo[][] CreateDatas()
	{
		UpgradeInfo[][] tables = new UpgradeInfo[CarInfoData._ID_MAX][];
		for (int carId = 0; carId < CarInfoData._ID_MAX; carId++)
		{
			int shopId13 = ShopInfoData.GOOD_URD_S13 + 2 * CarInfoData.datas[carId].ClassType.Id;
			tables[carId] = new UpgradeInfo[LEVEL_MAX + 1];
			for (int level = 0; level <= LEVEL_MAX; level++)
			{
				int shopId = (level == 0) ? ShopInfoData.GOOD_RUD_0 : ((level <= 3) ? shopId13 : shopId13 + 1);
				int id = carId * (LEVEL_MAX + 1) + level;
				tables[carId][level] = new UpgradeInfo(id, 32001 + id, carId, level, baseMaxSpeeds[carId] + 5 * level, baseAcceles[carId] + level, shopId, shopId);
			}
		}
		return tables;
	}
}
