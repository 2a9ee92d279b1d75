/// <summary>
/// Returns a car's five paints, indexed by paint slot, as the shared table array rather than a
/// copy.
/// </summary>
public class PaintInfoManager
{
	public static PaintInfo[] GetPaintList(int carId)
	{
		return PaintInfoData.datas[carId];
	}
}
