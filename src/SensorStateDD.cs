using UnityEngine;

public class SensorStateDD : AbstractDriverState
{
	public SensorStateDD(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DD)
	{
	}

	public override bool Check(float steerTarget)
	{
		// Steering on into the drift holds it; otherwise it ends under 12 degrees.
		if (steerTarget * wmh1_0.BodyRotationAngle > 0f && Mathf.Abs(steerTarget) >= 0.3f)
		{
			Switch2State(AbstractDriver.DriverState.DH);
			return true;
		}
		if (Mathf.Abs(wmh1_0.BodyRotationAngle) < 12f)
		{
			Switch2State(AbstractDriver.DriverState.DS);
			return true;
		}
		return false;
	}

	public override void Update(float currentTime)
	{
		wmh1_0.BodyRotationAngle = Mathf.Lerp(wmh1_0.BodyRotationAngle, 0f, Time.deltaTime * 1.5f);
	}
}
