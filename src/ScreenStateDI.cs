using UnityEngine;

public class ScreenStateDI : ScreenStateD
{
	/// <summary>
	/// The body swings out by 1.5 degrees each 0.01 s until it reaches the hold angle.
	/// </summary>
	private const float SWING_SPEED = 1.5f;
	private const float HOLD_ANGLE = 45f;
	private int direction;

	public ScreenStateDI(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DI)
	{
	}

	public override bool Check(float currentTime)
	{
		var num = userInput.CarSteerPressed;
		if (num == 0)
		{
			// Releasing the steer starts the decay, as in DH.
			Switch2State(AbstractDriver.DriverState.DD, 0.5f);
			return true;
		}
		if (num != direction)
		{
			// A counter steer swings the body the other way.
			Switch2State(AbstractDriver.DriverState.DI);
			return true;
		}
		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float arg1, float arg2, float arg3)
	{
		wmh1_0.StartDrift();
		direction = userInput.CarSteerPressed;
		// The body turns the way the car steers.
		SetStepChangedInformation(direction * SWING_SPEED, 0.1f);
	}

	public override void Update(float moveStep)
	{
		wmh1_0.BodyRotationAngle += moveStep;
		if (wmh1_0.BodyRotationAngle * direction >= HOLD_ANGLE)
		{
			Switch2State(AbstractDriver.DriverState.DH);
		}
	}
}
