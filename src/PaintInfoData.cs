public class PaintInfoData
{
	/// <summary>
	/// Paints per car; paint j of every car is sold through shop row GOOD_PNT_0 + j, so paint 0
	/// (price 0) is always owned.
	/// </summary>
	public const int PAINT_COUNT = 5;

	/// <summary>
	/// Per paint index: colour block, metal colour 1 and metal colour 2, as 0-255 RGB.
	/// </summary>
	private static readonly int[][] colors = {
		new int[] {235, 235, 235, 220, 220, 225, 160, 160, 170},
		new int[] {200, 30, 30, 190, 20, 25, 110, 10, 15},
		new int[] {30, 80, 200, 25, 70, 190, 10, 30, 110},
		new int[] {30, 30, 35, 25, 25, 30, 70, 70, 80},
		new int[] {230, 180, 40, 220, 170, 40, 150, 100, 20},
	};

	/// <summary>
	/// Indexed by car id then paint index. Paint ids (carId * 5 + index) are unique across cars,
	/// since the unlock key is per paint id.
	/// </summary>
	public static readonly PaintInfo[][] datas = CreateDatas();

	private static PaintInfo[][] CreateDatas()
	{
		PaintInfo[][] tables = new PaintInfo[CarInfoData._ID_MAX][];
		for (int carId = 0; carId < CarInfoData._ID_MAX; carId++)
		{
			tables[carId] = new PaintInfo[PAINT_COUNT];
			for (int j = 0; j < PAINT_COUNT; j++)
			{
				int[] c = colors[j];
				int shopId = ShopInfoData.GOOD_PNT_0 + j;
				tables[carId][j] = new PaintInfo(carId * PAINT_COUNT + j, ShopInfoData.datas[shopId].GID, carId, 600 + j, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], null, 40, 50, 60, 20, 25, 30, null, shopId);
			}
		}
		return tables;
	}
}
