using UnityEngine;

/// <summary>
/// Where a racer starts: a place behind the start line, facing the race direction.
/// </summary>
public class WMSpawnPointInfo
{
	public Vector3 position;
	public Quaternion rotation;
}
