using UnityEngine;

/// <summary>
/// The lap number standing over the start line: the children "Lap1", "Lap2" and "Lap3" of the road's
/// start point, one shown at a time.
/// </summary>
public class LapFont
{
	private const string NAME_LAP = "Lap";

	private const int LAP_COUNT_MAX = 3;

	private Transform[] laps = new Transform[LAP_COUNT_MAX];

	public LapFont(WMRaceWay raceway)
	{
		for (int i = 0; i < LAP_COUNT_MAX; i++)
		{
			this.laps[i] = raceway.startPoint.FindChild(NAME_LAP + (i + 1));
		}
		this.HideLap();
	}

	public void HideLap()
	{
		for (int i = 0; i < LAP_COUNT_MAX; i++)
		{
			if (this.laps[i] != null)
			{
				this.laps[i].gameObject.SetActive(false);
			}
		}
	}

	public void Reset()
	{
		this.HideLap();
	}

	/// <summary>
	/// lap is zero-based, so lap 0 shows "Lap1".
	/// </summary>
	public void ShowLap(int lap)
	{
		for (int i = 0; i < LAP_COUNT_MAX; i++)
		{
			if (this.laps[i] != null)
			{
				this.laps[i].gameObject.SetActive(i == lap);
			}
		}
	}
}
