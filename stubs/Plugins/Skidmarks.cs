// Stand-in for the skid mark manager script: keeps the last marks in a ring buffer (nothing is drawn).
using UnityEngine;

public class Skidmarks : MonoBehaviour
{
	public class Mark
	{
		public Vector3 position;
		public Vector3 normal;
		public float intensity;
		// The mark this one continues, -1 at the start of a trail.
		public int lastIndex;
	}

	public int maxMarks = 1024;

	Mark[] marks;
	int next;

	// Adds a mark joined to the mark at lastIndex (-1 starts a new trail) and returns the index used; once the
	// buffer is full the oldest mark is reused.
	public int AddSkidMark(Vector3 pos, Vector3 normal, float intensity, int lastIndex)
	{
		if (marks == null)
		{
			marks = new Mark[maxMarks];
		}
		Mark mark = new Mark();
		mark.position = pos;
		mark.normal = normal;
		mark.intensity = Mathf.Clamp01(intensity);
		mark.lastIndex = lastIndex;
		int index = next;
		marks[index] = mark;
		next = (next + 1) % marks.Length;
		return index;
	}
}
