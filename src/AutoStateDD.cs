using UnityEngine;

/// <summary>
/// A computer car's drift shrinking by the car's drift decay; under 10 degrees it stops.
/// </summary>
public class AutoStateDD : AbstractDriverState
{
	public AutoStateDD(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DD)
	{
	}

	public override bool Check(float currentTime)
	{
		if (Mathf.Abs(wmh1_0.BodyRotationAngle) < 10f)
		{
			Switch2State(AbstractDriver.DriverState.DS);
			return true;
		}
		return false;
	}

	public override void Update(float currentTime)
	{
		wmh1_0.BodyRotationAngle = Mathf.MoveTowards(wmh1_0.BodyRotationAngle, 0f, wmh1_0.driftDecay * Time.deltaTime);
	}
}
