/*
 * Pulses the sibling UIWidget's alpha between 0 and 1 using unscaled real time, so the fade keeps
 * running even when the time scale is zero.
 */
using UnityEngine;

public class FlashAlpha : MonoBehaviour {
	
	private UIWidget target;
	private float alphaStep;
	private float startTime;
	
	void Awake()
	{
		target = this.gameObject.GetComponent<UIWidget>();
	}
	
	void OnEnable()
	{
		target.alpha = 1;
		// Alpha moves two units per second, so one fade from 1 to 0 takes half a second.
		alphaStep = 2;
		startTime = Time.realtimeSinceStartup;
	}
	
	// ANIMATONE
	#region Update
	void Update()
	{
		float currentTime = Time.realtimeSinceStartup;
		float timeDelta = currentTime - startTime;
		float currentAlpha = target.alpha + timeDelta * alphaStep;
		if (currentAlpha < 0)
		{
			target.alpha = 0;
			// When alpha passes a bound, it is clamped there and the direction is reversed.
			alphaStep = -alphaStep;
		}
		else if (currentAlpha > 1)
		{
			target.alpha = 1;
			alphaStep = -alphaStep;
		}
		else
		{
			target.alpha = currentAlpha;
		}
		startTime = currentTime;
	}
	#endregion
}
