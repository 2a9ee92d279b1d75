/*
 * Expanding ring effect: PlayParticle places and activates it at a transform, Update grows it
 * every frame, and it hides itself once more than half a second has passed.
 */
using UnityEngine;

public class Rings : MonoBehaviour
{
	private Transform myTransform;
	private float playTime ;
	
	void Awake()
	{
		myTransform = transform;
	}
	
	public void PlayParticle(Transform t)
	{
		myTransform = transform;
		gameObject.SetActive(true);
		myTransform.position=t.position;
		myTransform.rotation=t.rotation;
        myTransform.Rotate(-90, 0, 0);
		playTime = 0;
		myTransform.localScale = Vector3.one * 0.1f;
	}
	
	public void Stop()
	{
		gameObject.SetActive(false);
	}
	
	void Update()
	{
		var ringScale = myTransform.localScale;
		// Growth is per frame, not per second, so ten frames take the scale from 0.1 to about 5.8.
		myTransform.localScale = ringScale*1.5f;
		playTime += Time.deltaTime;
		if(playTime >0.5f)
		{
        	Stop();	
		}
	}
	
}
