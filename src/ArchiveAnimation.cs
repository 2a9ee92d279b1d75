/*
 * Swings the local z rotation back and forth between maxAng and minAng. Speed builds over the
 * first half of each sweep and falls over the second half.
 */
using UnityEngine;

public class ArchiveAnimation : MonoBehaviour
{
	public float minAng;
	public float maxAng;

	private float currentAng;
	private float speed;
	public float accele = 0.0f;
	private bool reverse = false;
	private bool  isStart = false;
	public void FixedUpdate()
	{
		// Stays idle if the range is empty or acceleration is zero. Otherwise it starts at maxAng
		// with zero speed.
		if(minAng == maxAng || accele == 0.0f) return;
		if(!isStart)
		{
			currentAng = maxAng;
			isStart = !isStart;
		}
		
		if(!reverse)
		{
			currentAng -= speed * Time.deltaTime;
			
			if(currentAng <= (maxAng + minAng) / 2.0f)
			{
				speed -= accele * Time.deltaTime;
				// Ends the sweep at minAng once it is reached or speed runs out, then reverses.
				// For example, with 90 to 0, speed grows until 45 and shrinks after.
				if(currentAng <= minAng || speed <= 0.0f)
				{
					currentAng = minAng;
					speed = 0.0f;
					reverse = !reverse;
				}
				
			}
			else
			{
				speed += accele * Time.deltaTime;
			}
		}
		else
		{
			currentAng += speed * Time.deltaTime;
			
			if(currentAng <= (maxAng + minAng) / 2.0f)
			{
				speed += accele * Time.deltaTime;
			}
			else
			{
				speed -= accele * Time.deltaTime;
				
				if(currentAng >= maxAng || speed <= 0.0f)
				{
					currentAng = maxAng;
					speed = 0.0f;
					reverse = !reverse;
				}	
			}
			
		}
		
		transform.localEulerAngles = new Vector3(0,0,currentAng);
	}
}
