/*
 * Automatic driver that builds its LF, LT, DI, DD and DS states, starts in LF, and reacts to
 * follow, block and hit events from callers. Each frame Update advances a shared clock and runs
 * the current state's Check, then its Update when Check returns false.
 */
using UnityEngine;

// 自动驾驶司机
public class DriverAuto : AbstractDriver
{
	/// <summary>
	/// Kept because EscapeFollow has to reach the LF state after construction.
	/// </summary>
	AutoStateLF StateLF;
	public DriverAuto(WMH1 wmh1,
		WMRaceWayAwareness wayKnow,
		PE_IUserInput userInput)
		: base(wmh1, wayKnow, userInput)
	{
		StateLF = new AutoStateLF(this);
		new AutoStateLT(this);
		new AutoStateDI(this);
		new AutoStateDD(this);
		new AutoStateDS(this);

		Switch2State(DriverState.LF);
	}

	public void EscapeFollow(WMH1 target)
	{
		StateLF.EnableFollowEscape(target != null);
	}

	public void FrontBlock(WMA1 target)
	{
		if (currentStateIndex == DriverState.LF)
		{
			float passDistance1 = target.WayAwareness.passDistance;
			float passDistance2 = wmh1_0.WayAwareness.passDistance;
			// The lateral gap is passed doubled to LT; for example, target left 1.5 and own left
			// 1.0 gives 0.5, sent as 1.0.
			float num = target.WayAwareness.posInfo.left - wmh1_0.WayAwareness.posInfo.left;
			float duration = 0.5f;
			Switch2State(DriverState.LT, num * 2f, duration, 0.8f);
		}
	}

	public void HitCar(WMA1 target)
	{
		if (currentStateIndex == DriverState.LF)
		{
			float passDistance1 = target.WayAwareness.passDistance;
			float passDistance2 = wmh1_0.WayAwareness.passDistance;
			float num = target.WayAwareness.posInfo.left - wmh1_0.WayAwareness.posInfo.left;
			float duration = 0.5f;
			Switch2State(DriverState.LT, num * 2f, duration, 0.8f);
		}
	}

	#region update and logic
	public override void Update()
	{
		float deltaTime = Time.deltaTime;
		currentTime += deltaTime;
		// The brake flag is cleared every frame before the state runs, so it only stays set if
		// something sets it again this frame.
		wmh1_0.carBrake = false;
		if (currentStateHolder != null && !currentStateHolder.Check(currentTime))
			currentStateHolder.Update(currentTime);
	}
	#endregion
}
