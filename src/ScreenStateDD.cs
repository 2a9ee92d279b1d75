/*
 * Drift-decay state that turns the body angle back toward zero at decSpeed and hands over to DS
 * once the angle is under 10 degrees.
 */
using UnityEngine;

public class ScreenStateDD : ScreenStateD
{
	#region Constructor and destructor

	public ScreenStateDD(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DD)
	{
	}

	#endregion

	#region Methods

	public override bool Check(float currentTime)
	{
		var carSteerPressed = userInput.CarSteerPressed;
		if (carSteerPressed != 0)
		{
			// Steering against the body angle, or with a zero angle, restarts the drift in DI.
			if (carSteerPressed * wmh1_0.BodyRotationAngle <= 0f)
			{
				Switch2State(AbstractDriver.DriverState.DI);
				return true;
			}

			// Steering the same way as a body angle still under 40 degrees also goes back to DI.
			if (Mathf.Abs(wmh1_0.BodyRotationAngle) < 40f)
			{
				Switch2State(AbstractDriver.DriverState.DI);
				return true;
			}


			return false;
		}

		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float decSpeed, float arg2, float arg3)
	{
		// The step's sign is opposite to the angle; for example, angle 30 and decSpeed 0.5 give
		// stepTo -0.5.
		SetStepChangedInformation(-Mathf.Sign(wmh1_0.BodyRotationAngle) * decSpeed, 0.1f);
	}

	public override void Update(float moveStep)
	{
		wmh1_0.BodyRotationAngle += moveStep;
		if (Mathf.Abs(wmh1_0.BodyRotationAngle) < 10f)
		{
			Switch2State(AbstractDriver.DriverState.DS);
		}
	}
	#endregion
}
