/*
 * Measures frame rate over one-second real-time intervals by averaging the instantaneous rate (1 /
 * frame time) of every frame in the interval. Awake resets the static statistics, Start seeds the
 * timer, and Update closes an interval whenever the timer runs out. The running mean, minimum,
 * maximum and sample count are static, so every instance shares them.
 */
using UnityEngine;
public class FPSCounter2 : MonoBehaviour
{
	
	private const float updateInterval =	1f;
	public bool dynamicQuality;
	public int qualityLevelDefault = 3;
	//Temp statistics
	public static float averageFPS;
	public static int totalSamples;
	public bool showUI = true;			
	
	private float accum;
	private int		frames;
	private float	timeleft;	
	private float	lastSample;
	
	private float fps = 15;
	private float gotIntervals = 0;
	/// <summary>
	/// Minimum starts high at 200 and maximum starts low at 1, so the first interval normally
	/// replaces both.
	/// </summary>
	public static float minimumFPS = 200;
	public static float maximumFPS = 1;
	public static string examString = string.Empty;
	void Awake()
	{
		averageFPS = 0;
		minimumFPS = 200;
		maximumFPS = 1;
		totalSamples = 0;
	}
	
	//fps of the last completed interval
	public float GetFPS()
	{
		return fps;
	}
	
	public bool HasFPS()
	{
		// Returns true only once three intervals have finished.
		return gotIntervals > 2;
	}
	
	void  Start()
	{
		timeleft = updateInterval;	
		lastSample =  Time.realtimeSinceStartup;
	}
	
	void  Update(){
		++frames;
		float newSample = Time.realtimeSinceStartup;
		float deltaTime = newSample - lastSample;
		lastSample = newSample;
						
		timeleft -= deltaTime;
		accum +=(1 / deltaTime);
	
		if( timeleft <= 0.0 )
		{
			totalSamples++;
			float newAverage = accum / frames;
			// Incremental mean over intervals: for intervals of 30 then 60, the average becomes
			// 30, then 30 + (60 - 30) / 2 = 45.
			averageFPS += (newAverage - averageFPS) / totalSamples;

			//store fps
			fps = newAverage;
			if (fps < minimumFPS)
				minimumFPS = fps;
			if (fps > maximumFPS)
				maximumFPS = fps;
		
			//reset
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
			gotIntervals++;					
		}
		
	}
	
}
