using UnityEngine;

/// <summary>
/// The road of a track scene. Its children are the track points on the road's centre line, in
/// driving order, closing into a loop; the first one is the start line. A reverse race runs
/// against that order.
/// </summary>
public class WMRaceWay : MonoBehaviour
{
	private const float SPAWN_ROW_SPACE = 10f;

	public float roadWidth = 14f;
	public float roadSideWidth = 1f;

	[HideInInspector]
	public Transform startPoint;
	[HideInInspector]
	public WMSectionManager sectionMgr;
	/// <summary>
	/// 1 on a forward race, -1 on a reverse one.
	/// </summary>
	[HideInInspector]
	public float racingReverse = 1f;

	public float RoadLength
	{
		get
		{
			return sectionMgr.roadLength;
		}
	}

	public float RoadWidth
	{
		get
		{
			return roadWidth;
		}
	}

	public void Initialize(bool reverse)
	{
		racingReverse = reverse ? -1f : 1f;
		sectionMgr = new WMSectionManager(transform);
		startPoint = sectionMgr.sections[0].StartPoint;
	}

	/// <summary>
	/// Fills posInfo for the centre-line point at distance (from the start point, in the order of
	/// the track points); false when the distance lies outside the road.
	/// </summary>
	public bool FindSection(float distance, WMSectionPositionInfo posInfo)
	{
		if (distance < 0f || distance > sectionMgr.roadLength)
		{
			return false;
		}
		WMSection section = sectionMgr.Find(distance);
		posInfo.position = section.GetPosition(distance);
		posInfo.directionForward = section.forward;
		posInfo.directionRight = section.right;
		posInfo.left = posInfo.right = roadWidth * 0.5f;
		return true;
	}

	/// <summary>
	/// As FindSection, but distance and directions run the way the race goes, and the edge distances
	/// are those of a point lateral to the right of the centre line.
	/// </summary>
	public WMSection FindRacePosition(float raceDistance, float lateral, WMSectionPositionInfo posInfo)
	{
		float distance = Mathf.Repeat(raceDistance, sectionMgr.roadLength);
		if (racingReverse < 0f)
		{
			distance = sectionMgr.roadLength - distance;
		}
		WMSection section = sectionMgr.Find(distance);
		posInfo.position = section.GetPosition(distance);
		posInfo.directionForward = section.forward * racingReverse;
		posInfo.directionRight = section.right * racingReverse;
		posInfo.left = roadWidth * 0.5f + lateral;
		posInfo.right = roadWidth * 0.5f - lateral;
		return section;
	}

	/// <summary>
	/// Two racers a row, the rows 10 apart behind the start line; index 0 is in front on the left.
	/// </summary>
	public WMSpawnPointInfo GetSpawnPosition(int index)
	{
		WMSectionPositionInfo posInfo = new WMSectionPositionInfo();
		float lateral = (index % 2 == 0 ? -0.25f : 0.25f) * (roadWidth - 2f * roadSideWidth);
		FindRacePosition(-SPAWN_ROW_SPACE * (index / 2 + 1), lateral, posInfo);
		WMSpawnPointInfo spawn = new WMSpawnPointInfo();
		spawn.position = posInfo.position + posInfo.directionRight * lateral;
		spawn.rotation = Quaternion.LookRotation(posInfo.directionForward);
		return spawn;
	}
}
