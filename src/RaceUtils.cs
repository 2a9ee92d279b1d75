using UnityEngine;

public static class RaceUtils
{
	/// <summary>
	/// Distance along the ray to the first collider on the layer, or maxDistance when none is hit.
	/// </summary>
	public static float CaculateDistanceToCollider(Vector3 origin, Vector3 direction, int layer, float maxDistance)
	{
		RaycastHit hit;
		if (Physics.Raycast(origin, direction, out hit, maxDistance, 1 << layer))
		{
			return hit.distance;
		}
		return maxDistance;
	}

	public static Vector3 RotatePointAroundPivot(Vector3 point, Vector3 pivot, Vector3 angles)
	{
		return Quaternion.Euler(angles) * (point - pivot) + pivot;
	}
}
