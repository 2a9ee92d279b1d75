/*
 * Plays a short burst each time the object is enabled. Scale starts at zero, grows toward (1.5,
 * 1.5, 3) during the first 0.1 seconds and shrinks back during the next 0.1, and the object
 * deactivates after 0.2 seconds.
 */
using UnityEngine;

public class EffectShiftFire : MonoBehaviour
{
	private const float ANIMATION_TIME = 0.1f;
	private const float ANIMATION_TIME2 = 0.2f;
	
	private Transform cachedTransform;
	private GameObject cachedGameObject;
	
	private Vector3 targetScale = new Vector3(1.5f, 1.5f, 3.0f);
	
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
		// Capping the step at 0.1 keeps one long frame from skipping the whole grow phase.
		if (dt > ANIMATION_TIME)
		{
			dt = ANIMATION_TIME;
		}
		
		currentTime += dt;
		if (currentTime < ANIMATION_TIME)
		{
			cachedTransform.localScale = Vector3.Lerp(Vector3.zero, targetScale, currentTime * 14.0f);
		}
		else if (currentTime > ANIMATION_TIME2)
		{
			cachedGameObject.SetActive(false);
		}
		else
		{
			cachedTransform.localScale = Vector3.Lerp(targetScale, Vector3.zero, (currentTime - ANIMATION_TIME) * 14.0f);
		}
	}
}
