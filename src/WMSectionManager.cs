using UnityEngine;

/// <summary>
/// The road's sections in driving order. Distances are measured from the first track point along
/// the centre line.
/// </summary>
public class WMSectionManager
{
	public WMSection[] sections;
	public float roadLength;

	/// <summary>
	/// The children of points are the track points; the last one joins the first.
	/// </summary>
	public WMSectionManager(Transform points)
	{
		int count = points.childCount;
		sections = new WMSection[count];
		roadLength = 0f;
		for (int i = 0; i < count; i++)
		{
			sections[i] = new WMSection(points.GetChild(i), points.GetChild((i + 1) % count).position, roadLength);
			roadLength += sections[i].length;
		}
	}

	public WMSection Find(float distance)
	{
		for (int i = sections.Length - 1; i > 0; i--)
		{
			if (distance >= sections[i].startDistance)
			{
				return sections[i];
			}
		}
		return sections[0];
	}

	/// <summary>
	/// The distance of the centre-line point nearest to position; lateral is how far position lies
	/// to the right of it.
	/// </summary>
	public float Project(Vector3 position, out WMSection section, out float lateral)
	{
		float best = float.MaxValue;
		float distance = 0f;
		section = sections[0];
		lateral = 0f;
		for (int i = 0; i < sections.Length; i++)
		{
			WMSection s = sections[i];
			Vector3 v = position - s.start;
			float t = Mathf.Clamp(Vector3.Dot(v, s.forward), 0f, s.length);
			Vector3 offset = v - s.forward * t;
			if (offset.sqrMagnitude < best)
			{
				best = offset.sqrMagnitude;
				section = s;
				distance = s.startDistance + t;
				lateral = Vector3.Dot(offset, s.right);
			}
		}
		return distance;
	}
}
