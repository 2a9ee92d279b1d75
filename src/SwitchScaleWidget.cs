using UnityEngine;

/// <summary>
/// Scales this object up from nothing when it starts and down to nothing on Out, with an OutCubic
/// ease; with scaleAble cleared it does neither.
/// </summary>
public class SwitchScaleWidget : MonoBehaviour
{
	public float time = 0.2f;
	public bool scaleAble = true;
	
	private Vector3 scaleFrom;
	private Vector3 scaleTo;
	// Negative while no scaling runs.
	private float elapsed = -1;
	
	public void Out()
	{
		if (scaleAble)
		{
			Play(transform.localScale, Vector3.zero);
		}
	}
	
	private void Play(Vector3 from, Vector3 to)
	{
		scaleFrom = from;
		scaleTo = to;
		elapsed = 0;
		transform.localScale = from;
	}
	
	/// <summary>
	/// Runs after the owner's Init, which clears scaleAble when time is slowed.
	/// </summary>
	void Start()
	{
		if (scaleAble)
		{
			Play(Vector3.zero, transform.localScale);
		}
	}
	
	void Update()
	{
		if (elapsed >= 0)
		{
			elapsed += Time.deltaTime;
			if (elapsed < time)
			{
				transform.localScale = scaleFrom + (scaleTo - scaleFrom) * Easing.OutCubic(elapsed, 0, 1, time);
			}
			else
			{
				transform.localScale = scaleTo;
				elapsed = -1;
			}
		}
	}
}
