/*
 * Line-follow state for screen input.
 */
using UnityEngine;

public class ScreenStateLF : AbstractDriverState
{
	public ScreenStateLF(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.LF)
	{
	}

	public override bool Check(float currentTime)
	{
		var num = userInput.CarSteerPressed;
		// A drift starts in DI only when carSpeedKM is at least 75, a steer key is pressed and the
		// brake is on.
		if (wmh1_0.carSpeedKM >= 75f && num != 0 && wmh1_0.carBrake)
		{
			Switch2State(AbstractDriver.DriverState.DI);
			return true;
		}

		return false;
	}
}
