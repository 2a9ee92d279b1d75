using UnityEngine;

/// <summary>
/// A computer car swinging into a drift, direction 1 to the right and -1 to the left, up to the
/// drift angle; then the drift decays.
/// </summary>
public class AutoStateDI : AbstractDriverState
{
	private const float DRIFT_ANGLE = 40f;
	private float targetAngle;

	public AutoStateDI(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DI)
	{
	}

	public override bool Check(float currentTime)
	{
		if (Mathf.Abs(wmh1_0.BodyRotationAngle - targetAngle) < 1f)
		{
			Switch2State(AbstractDriver.DriverState.DD);
			return true;
		}
		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float direction, float arg2, float arg3)
	{
		targetAngle = direction * DRIFT_ANGLE;
		wmh1_0.StartDrift();
	}

	public override void Update(float currentTime)
	{
		wmh1_0.BodyRotationAngle = Mathf.Lerp(wmh1_0.BodyRotationAngle, targetAngle, Time.deltaTime * 5f);
	}
}
