/*
 * Blinks two widgets together by swapping their alpha between 1 and 0 every updateTime seconds;
 * enabling the component resets both to fully visible.
 */
using UnityEngine;

public class Bling2 : AbstractWidget
{	
	public float updateTime;
	
	public UIWidget[] target;
	
	private float interval;
	
	
		
	#region	[implementation of abstractwgt]	
	void OnEnable()
	{
		interval = 0;
		float alpha = 1.0f;
		target[0].alpha = alpha;
		target[1].alpha = alpha;
	}
	
	void Update()
	{
		interval += Time.deltaTime;
		if(interval>updateTime)
		{
			interval = 0;
			float alpha = 1 - target[0].alpha;
			target[0].alpha = alpha;
			target[1].alpha = alpha;
		}
	}
	#endregion
	

}
