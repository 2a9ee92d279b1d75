/*
 * Sensor drift-start state that calls StartDrift on entry and eases the body angle toward carSteer
 * times 80.
 */
using UnityEngine;

public class SensorStateDI : AbstractDriverState
{
	#region Fields
	private float targetAngle;
	#endregion

	#region Constructor and destructor

	public SensorStateDI(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DI)
	{
	}

	#endregion

	#region Methods

	public override bool Check(float steerTarget)
	{
		// Both the steer value and the body angle must be small before the drift ends in DS.
		if (Mathf.Abs(steerTarget) < 0.3f && Mathf.Abs(wmh1_0.BodyRotationAngle) < 12f)
		{
			Switch2State(AbstractDriver.DriverState.DS);
		}

		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float arg1, float arg2, float arg3)
	{
		wmh1_0.StartDrift();
	}

	public override void Update(float currentTime)
	{
		// For example, carSteer 0.5 gives a target of 40 degrees.
		targetAngle = wmh1_0.carSteer * 80f;
		// Mathf.Lerp clamps t to 0..1, so a long frame can only reach the target, not pass it.
		wmh1_0.BodyRotationAngle = Mathf.Lerp(wmh1_0.BodyRotationAngle, targetAngle, Time.deltaTime * 1.5f);
		// Within 1 degree of the target, the drift moves into DH.
		if (Mathf.Abs(wmh1_0.BodyRotationAngle) > Mathf.Abs(targetAngle) - 1f)
		{
			// When carSteer is 0, the threshold is -1, so any angle passes and DH is entered at
			// once.
			Switch2State(AbstractDriver.DriverState.DH);
		}
	}
	#endregion
}
