using UnityEngine;

/// <summary>
/// A place on the road: the centre-line point, the road directions there, and the distances from
/// the place to the left and right road edges.
/// </summary>
public class WMSectionPositionInfo
{
	public Vector3 position;
	public Vector3 directionForward;
	public Vector3 directionRight;
	public float left;
	public float right;
}
