/*
 * Sensor line-follow state that starts a drift in DI from braking, steering and speed.
 */
using UnityEngine;

public class SensorStateLF : AbstractDriverState
{
	#region Constructor and destructor

	public SensorStateLF(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.LF)
	{
	}

	#endregion

	#region Methods

	public override bool Check(float steerTarget)
	{
		// The steer must be beyond plus or minus 0.3, so exactly 0.3 does not count, while a speed
		// of exactly 75 does.
		if (wmh1_0.carBrake && (wmh1_0.carSteer > 0.3f || wmh1_0.carSteer < -0.3f)
		                    && wmh1_0.carSpeedKM >= 75f)
		{
			Switch2State(AbstractDriver.DriverState.DI);
			return true;
		}

		return false;
	}

	#endregion
}
