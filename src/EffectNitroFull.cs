/*
 * Pulses a sprite in a repeating one-second loop, growing it from normal size to 1.1 over the
 * first half and back over the second. It uses real time, so a change in game time scale does not
 * stop it.
 */
using UnityEngine;

public class EffectNitroFull : MonoBehaviour
{
	private static readonly Color hiliColor = new Color(0.0f, 1.0f, 1.0f, 1.0f);
	private static readonly Vector3 hiliScale = new Vector3(1.1f, 1.1f, 1.1f);

	public UISprite sprite;
	
	private float currentTime;
	
	void OnEnable()
	{
		currentTime = 0.0f;
	}
	
	void Update()
	{
		currentTime += RealTime.deltaTime;
		if (currentTime < 0.5f)
		{
			sprite.cachedTransform.localScale = Vector3.Lerp(Vector3.one, hiliScale, currentTime * 2.0f);
		}
		else if (currentTime < 1.0f)
		{
			sprite.cachedTransform.localScale = Vector3.Lerp(hiliScale, Vector3.one, (currentTime - 0.5f) * 2.0f);
		}
		else
		{
			currentTime = 0.0f;
		}
	}
}
