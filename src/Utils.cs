using UnityEngine;

public class Utils
{
	/// <summary>
	/// Minutes, seconds and hundredths, e.g. 83.456 gives "01:23.46".
	/// </summary>
	public static string ConvertTime2String(float seconds)
	{
		int sec100 = Mathf.RoundToInt(seconds * 100f);
		return FormatDoubleDigit(sec100 / 6000) + ":" + FormatDoubleDigit(sec100 / 100 % 60) + "." + FormatDoubleDigit(sec100 % 100);
	}

	/// <summary>
	/// At least two digits, e.g. 7 gives "07".
	/// </summary>
	public static string FormatDoubleDigit(int value)
	{
		return value.ToString("D2");
	}

	/// <summary>
	/// The T on the object named after T, made on first use and kept across scene loads.
	/// </summary>
	public static T GetKeptComponent<T>() where T : Component
	{
		GameObject go = GameObject.Find(typeof(T).Name);
		if (null != go)
		{
			return go.GetComponent<T>();
		}
		go = new GameObject(typeof(T).Name);
		Object.DontDestroyOnLoad(go);
		return go.AddComponent<T>();
	}
}
