using UnityEngine;

/// <summary>
/// One straight stretch of the road's centre line, from a track point to the next one.
/// </summary>
public class WMSection
{
	private Transform startPoint;
	public Vector3 start;
	public Vector3 forward;
	public Vector3 right;
	public float length;
	public float startDistance;

	public WMSection(Transform startPoint, Vector3 end, float startDistance)
	{
		this.startPoint = startPoint;
		this.start = startPoint.position;
		Vector3 v = end - start;
		this.length = v.magnitude;
		this.forward = v / length;
		this.right = Vector3.Cross(Vector3.up, forward).normalized;
		this.startDistance = startDistance;
		// The point turns to face along its section, so its forward and right follow the road.
		startPoint.rotation = Quaternion.LookRotation(forward);
	}

	public Transform StartPoint
	{
		get
		{
			return startPoint;
		}
	}

	public Vector3 GetPosition(float distance)
	{
		return start + forward * (distance - startDistance);
	}
}
