using UnityEngine;

/// <summary>
/// A computer car moving across the road by offset (to the right) within duration seconds,
/// steering at most steerMax; then back to LF in its new lane.
/// </summary>
public class AutoStateLT : AbstractDriverState
{
	private float target;
	private float endTime;
	private float steerMax;

	public AutoStateLT(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.LT)
	{
	}

	public override bool Check(float currentTime)
	{
		if (currentTime >= endTime)
		{
			Switch2State(AbstractDriver.DriverState.LF);
			return true;
		}
		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float offset, float duration, float steerMax)
	{
		target = driver.wayKnow.posInfo.left + offset;
		endTime = driver.currentTime + duration;
		this.steerMax = steerMax;
	}

	public override void Update(float currentTime)
	{
		wmh1_0.carSteer = Mathf.Clamp(target - driver.wayKnow.posInfo.left, -steerMax, steerMax);
	}
}
