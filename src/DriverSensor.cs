using UnityEngine;

/// <summary>
/// The player's driver under tilt steering. The states get the steer target in Check.
/// </summary>
public class DriverSensor : AbstractDriver
{
	public DriverSensor(WMH1 wmh1, WMRaceWayAwareness wayKnow, PE_IUserInput userInput)
		: base(wmh1, wayKnow, userInput)
	{
		new SensorStateLF(this);
		new SensorStateDI(this);
		new SensorStateDH(this);
		// The stop state is the same for every driver.
		new AutoStateDS(this);
		Switch2State(DriverState.LF);
	}

	public override void Update()
	{
		currentTime += Time.deltaTime;
		float steer = Mathf.Clamp(userInput.CarSteer, -1f, 1f);
		wmh1_0.carSteer = steer;
		wmh1_0.carBrake = userInput.BrakeKey;
		AbstractDriverState state = currentStateHolder;
		if (!state.Check(steer))
		{
			state.Update(currentTime);
		}
	}
}
