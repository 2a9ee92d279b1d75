/*
 * Drift-hold state that moves the body angle by the step passed to Update, which is set to zero on
 * entry.
 */
using UnityEngine;

public class ScreenStateDH : ScreenStateD
{
	#region Constructor and destructor
	public ScreenStateDH(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.DH)
	{
	}
	#endregion

	#region Methods
	public override bool Check(float currentTime)
	{
		var num = userInput.CarSteerPressed;
		if (num != 0)
		{
			// Strict less-than, so a zero body angle never leaves DH this way.
			if (num * wmh1_0.BodyRotationAngle < 0f)
				Switch2State(AbstractDriver.DriverState.DI);
		}
		else
		{
			// Releasing the steer key starts decay in DD with a decSpeed of 0.5.
			Switch2State(AbstractDriver.DriverState.DD, 0.5f);
		}

		// Returns false even after a switch.
		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float arg1, float arg2, float arg3)
	{
		SetStepChangedInformation(0f, 0.1f);
	}

	public override void Update(float moveStep)
	{
		wmh1_0.BodyRotationAngle += moveStep;
	}

	#endregion
}
