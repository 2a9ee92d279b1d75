/*
 * Plays a grow, shrink and hide cycle each time the object is enabled. It scales between zero and
 * unit size, grows during the first 0.1 seconds, shrinks during the next 0.1, and deactivates
 * after 0.2.
 */
using UnityEngine;

public class EffectShiftFire2 : MonoBehaviour
{
	private const float ANIMATION_TIME = 0.1f;
	private const float ANIMATION_TIME2 = 0.2f;

	private Transform cachedTransform;
	private GameObject cachedGameObject;
	
	private float currentTime;

	void OnEnable()
	{
		currentTime = 0.0f;
		transform.localScale = Vector3.zero;
	}
	
	void Start()
	{
		cachedTransform = transform;
		cachedGameObject = gameObject;
	}
	
	void Update()
	{
		float dt = Time.deltaTime;
		if (dt > ANIMATION_TIME)
		{
			dt = ANIMATION_TIME;
		}
		
		currentTime += dt;
		if (currentTime < ANIMATION_TIME)
		{
			// Lerp clamps its factor, so with a factor of 14 full size is reached at about 0.071
			// seconds and held until 0.1. Example: at 0.05 seconds the scale is 0.7.
			cachedTransform.localScale = Vector3.Lerp(Vector3.zero, Vector3.one, currentTime * 14.0f);
		}
		else if (currentTime > ANIMATION_TIME2)
		{
			cachedGameObject.SetActive(false);
		}
		else
		{
			cachedTransform.localScale = Vector3.Lerp(Vector3.one, Vector3.zero, (currentTime - ANIMATION_TIME) * 14.0f);
		}
	}
}
