using UnityEngine;

/// <summary>
/// On the race camera: while CarCamera is off, flies the camera along a path around the watched
/// car (the grid fly-by of the countdown, the orbit after the finish). A path is a list of points
/// whose local positions are offsets in the car's frame. It runs on unscaled time, because the
/// countdown keeps game time stopped.
/// </summary>
public class CarObserver : MonoBehaviour
{
	public Transform[] countdownPaths;

	public Transform[] finishedPaths;

	/// <summary>
	/// Seconds from the first point of a path to its last.
	/// </summary>
	public float pathTime = 3f;

	private Transform[] paths;

	private bool loop;

	private float time;

	public void Play(Transform[] paths, bool loop)
	{
		this.paths = paths;
		this.loop = loop;
		this.time = 0f;
	}

	public void Stop()
	{
		this.paths = null;
	}

	private void Update()
	{
		if (this.paths == null || this.paths.Length == 0)
		{
			return;
		}
		this.time += RealTime.deltaTime;
		if (this.time > this.pathTime)
		{
			// A looping path starts over; any other stays at its last point.
			this.time = this.loop ? (this.time - this.pathTime) : this.pathTime;
		}
		// For example, four points over 3 s put the camera between points 1 and 2 at 1.5 s.
		float step = this.time / this.pathTime * (float)(this.paths.Length - 1);
		int index = Mathf.Min((int)step, Mathf.Max(this.paths.Length - 2, 0));
		int next = Mathf.Min(index + 1, this.paths.Length - 1);
		Vector3 offset = Vector3.Lerp(this.paths[index].localPosition, this.paths[next].localPosition, step - (float)index);
		Transform car = RaceManager.instance.GetWatchCar().carTransform;
		base.transform.position = car.TransformPoint(offset);
		base.transform.LookAt(car);
	}
}
