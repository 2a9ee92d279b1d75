using UnityEngine;

/// <summary>
/// The player's driver under the touch buttons. The drift states change the body angle by a step
/// each physics step; the step moves to a new value over a given time.
/// </summary>
public class DriverScreen : AbstractDriver
{
	private float stepFrom;
	private float stepTo;
	private float stepDuration;
	private float stepTime;
	private float currentStep;

	public DriverScreen(WMH1 wmh1, WMRaceWayAwareness wayKnow, PE_IUserInput userInput)
		: base(wmh1, wayKnow, userInput)
	{
		new ScreenStateLF(this);
		new ScreenStateDI(this);
		new ScreenStateDH(this);
		new ScreenStateDD(this);
		// The stop state is the same for every driver.
		new AutoStateDS(this);
		Switch2State(DriverState.LF);
	}

	public void ResetStepChangedInformation()
	{
		stepFrom = stepTo = currentStep = 0f;
		stepDuration = stepTime = 0f;
	}

	public void SetStepChangedInformation(float stepTo, float duration)
	{
		stepFrom = currentStep;
		this.stepTo = stepTo;
		stepDuration = duration;
		stepTime = 0f;
	}

	public override void Update()
	{
		float deltaTime = Time.deltaTime;
		currentTime += deltaTime;
		// The buttons give a full steer; the wheel follows a press within a fifth of a second.
		wmh1_0.carSteer = Mathf.MoveTowards(wmh1_0.carSteer, userInput.CarSteerPressed, deltaTime * 5f);
		wmh1_0.carBrake = userInput.BrakeKey;
		stepTime += deltaTime;
		currentStep = stepTime < stepDuration ? Mathf.Lerp(stepFrom, stepTo, stepTime / stepDuration) : stepTo;
		AbstractDriverState state = currentStateHolder;
		if (!state.Check(currentTime))
		{
			state.Update(currentStep);
		}
	}
}
