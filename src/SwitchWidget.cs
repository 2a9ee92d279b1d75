using UnityEngine;

/// <summary>
/// Slides this object to Pos plus posFix with an OutCubic ease. posFix is the correction a
/// BorderWidget makes for the screen ratio; until it is made the widget waits (IsReady).
/// </summary>
public class SwitchWidget : MonoBehaviour
{
	public float time = 0.3f;
	public Vector3 posFix;
	
	private Vector3 pos;
	private Vector3 posStart;
	// Negative while no slide runs.
	private float elapsed = -1;
	private bool isReady;
	
	void Awake()
	{
		pos = transform.localPosition;
		isReady = null == GetComponent<BorderWidget>();
	}
	
	/// <summary>
	/// Setting it starts a slide from where the object is now.
	/// </summary>
	public Vector3 Pos
	{
		get
		{
			return pos;
		}
		set
		{
			pos = value;
			posStart = transform.localPosition;
			elapsed = 0;
		}
	}
	
	/// <summary>
	/// Becoming ready puts the object straight at its place.
	/// </summary>
	public bool IsReady
	{
		get
		{
			return isReady;
		}
		set
		{
			isReady = value;
			if (isReady)
			{
				transform.localPosition = pos + posFix;
				elapsed = -1;
			}
		}
	}
	
	void Update()
	{
		if (isReady && elapsed >= 0)
		{
			elapsed += Time.deltaTime;
			if (elapsed < time)
			{
				transform.localPosition = posStart + (pos + posFix - posStart) * Easing.OutCubic(elapsed, 0, 1, time);
			}
			else
			{
				transform.localPosition = pos + posFix;
				elapsed = -1;
			}
		}
	}
}
