using UnityEngine;

/// <summary>
/// Where a car is on the road: the distance it has driven from the start line, its lap, its place
/// across the road. The car traces it each step; crossing the start line into a new lap calls the
/// lap callback.
/// </summary>
public class WMRaceWayAwareness : MonoBehaviour
{
	public delegate void LapChangedCallback(int lap);

	[HideInInspector]
	public WMRaceWay raceWay;
	/// <summary>
	/// Distance driven in the race direction; negative while behind the start line at the start.
	/// </summary>
	[HideInInspector]
	public float passDistance;
	[HideInInspector]
	public float lapDistance;
	[HideInInspector]
	public int lap;
	/// <summary>
	/// The car's offset to the right of the centre line, as the racers see it.
	/// </summary>
	[HideInInspector]
	public float lateral;
	[HideInInspector]
	public WMSectionPositionInfo posInfo = new WMSectionPositionInfo();
	[HideInInspector]
	public WMSection current;

	private float lastDistance;
	private bool traced = false;
	private LapChangedCallback lapChanged;

	void Awake()
	{
		raceWay = (WMRaceWay)Object.FindObjectOfType(typeof(WMRaceWay));
	}

	public void SetLapChangedCallback(LapChangedCallback callback)
	{
		lapChanged = callback;
	}

	/// <summary>
	/// The next trace measures again from wherever the car then stands.
	/// </summary>
	public void Reset()
	{
		traced = false;
		lap = 0;
		passDistance = 0f;
		lapDistance = 0f;
	}

	public void Trace(Vector3 position)
	{
		float roadLength = raceWay.RoadLength;
		float distance = raceWay.sectionMgr.Project(position, out current, out lateral);
		if (raceWay.racingReverse < 0f)
		{
			distance = roadLength - distance;
		}
		lateral *= raceWay.racingReverse;
		if (!traced)
		{
			traced = true;
			// A car standing in the back half of the loop is behind the start line.
			passDistance = distance > roadLength * 0.5f ? distance - roadLength : distance;
		}
		else
		{
			float delta = distance - lastDistance;
			if (delta > roadLength * 0.5f)
			{
				delta -= roadLength;
			}
			else if (delta < -roadLength * 0.5f)
			{
				delta += roadLength;
			}
			passDistance += delta;
		}
		lastDistance = distance;
		raceWay.FindRacePosition(passDistance, lateral, posInfo);
		int newLap = Mathf.FloorToInt(passDistance / roadLength);
		// A lap counts once, the first time the car crosses the line into it.
		bool lapReached = newLap > lap;
		if (lapReached)
		{
			lap = newLap;
		}
		lapDistance = passDistance - lap * roadLength;
		if (lapReached && lapChanged != null)
		{
			lapChanged(lap);
		}
	}
}
