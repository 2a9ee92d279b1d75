/*
 * Base for screen-input drift states, which push step changes to the owning DriverScreen.
 */
using UnityEngine;

public class ScreenStateD : AbstractDriverState
{
	public ScreenStateD(AbstractDriver abstractDriver, AbstractDriver.DriverState state) : base(abstractDriver, state)
	{
	}

	/// <summary>
	/// The cast throws if the driver is not a DriverScreen.
	/// </summary>
	protected void ResetStepChangedInformation()
	{
		((DriverScreen)driver).ResetStepChangedInformation();
	}

	protected void SetStepChangedInformation(float stepTo, float duration)
	{
		((DriverScreen)driver).SetStepChangedInformation(stepTo * Time.fixedDeltaTime * 100f, duration);
	}
}
