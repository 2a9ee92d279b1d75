/*
 * Sensor drift-hold state that eases the body angle toward carSteer times 40.
 */
using UnityEngine;

public class SensorStateDH : AbstractDriverState
{
	#region Constructor and destructor

	public SensorStateDH(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DH)
	{
	}

	#endregion

	#region Methods

	public override bool Check(float steerTarget)
	{
		// Under 12 degrees the drift ends in DS, before steering is looked at.
		if (Mathf.Abs(wmh1_0.BodyRotationAngle) < 12f)
		{
			Switch2State(AbstractDriver.DriverState.DS);
		}
		else
		{
			// Steering against the angle ends the drift in DS if it is weak (under 0.9), or
			// restarts it in DI if it is strong.
			if (steerTarget * wmh1_0.BodyRotationAngle < 0f)
			{
				if (Mathf.Abs(steerTarget) < 0.9f)
				{
					Switch2State(AbstractDriver.DriverState.DS);
				}
				else
				{
					Switch2State(AbstractDriver.DriverState.DI);
				}
			}
		}

		return false;
	}

	public override void Update(float currentTime)
	{
		// For example, angle 30, carSteer 0.5 and a deltaTime of 0.02 give target 20 and t 0.03,
		// so the new angle is 29.7.
		wmh1_0.BodyRotationAngle = Mathf.Lerp(wmh1_0.BodyRotationAngle, wmh1_0.carSteer * 40f, Time.deltaTime * 1.5f);
	}
	#endregion
}
