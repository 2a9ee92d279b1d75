using UnityEngine;

public class CarInfoManager
{
	private const string CURRENT_SELECTED_CAR = "Current_Selected_Car";

	// A missing key selects car 0.
	private static int mCurrentCarId = PlayerPrefs.GetInt(CURRENT_SELECTED_CAR, 0);

	/// <summary>
	/// Moves the selection by step and wraps at both ends, so -1 from car 0 gives car 15. The
	/// selection is saved.
	/// </summary>
	public static void ChangeCar(int step)
	{
		int count = CarInfoData.datas.Length;
		mCurrentCarId = ((mCurrentCarId + step) % count + count) % count;
		PlayerPrefs.SetInt(CURRENT_SELECTED_CAR, mCurrentCarId);
	}

	public static int CurrentCarId()
	{
		return mCurrentCarId;
	}

	public static CarInfo GetCarInfoByGID(int gid)
	{
		for (int i = 0; i < CarInfoData.datas.Length; i++)
		{
			if (CarInfoData.datas[i].GID == gid)
			{
				return CarInfoData.datas[i];
			}
		}
		return null;
	}

	public static CarInfo GetCarInfoById(int id)
	{
		return CarInfoData.datas[id];
	}

	public static CarInfo GetCurrentCarInfo()
	{
		return CarInfoData.datas[mCurrentCarId];
	}
}
