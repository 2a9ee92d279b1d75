using UnityEngine;

/// <summary>
/// A computer car following the road in its lane. It drifts into a sharp bend ahead, and moves
/// aside when told to escape a follower.
/// </summary>
public class AutoStateLF : AbstractDriverState
{
	/// <summary>
	/// A bend of more than 20 degrees within the next 40 m starts a drift from 75 km/h.
	/// </summary>
	private const float BEND_ANGLE = 20f;
	private const float BEND_LOOK_AHEAD = 40f;
	private WMSectionPositionInfo ahead = new WMSectionPositionInfo();
	private bool followEscape = false;
	private bool laneSet = false;
	private float lane;

	public AutoStateLF(AbstractDriver abstractDriver) : base(abstractDriver, AbstractDriver.DriverState.LF)
	{
	}

	public void EnableFollowEscape(bool enable)
	{
		followEscape = enable;
	}

	public override bool Check(float currentTime)
	{
		WMRaceWayAwareness way = driver.wayKnow;
		if (followEscape)
		{
			followEscape = false;
			// A third of the road toward the wider side, over one second.
			float side = way.posInfo.left < way.posInfo.right ? 1f : -1f;
			Switch2State(AbstractDriver.DriverState.LT, side * way.raceWay.RoadWidth / 3f, 1f, 1f);
			return true;
		}
		if (wmh1_0.carSpeedKM >= 75f)
		{
			way.raceWay.FindRacePosition(way.passDistance + BEND_LOOK_AHEAD, 0f, ahead);
			if (Vector3.Angle(way.posInfo.directionForward, ahead.directionForward) > BEND_ANGLE)
			{
				// The body swings toward the inside of the bend.
				Switch2State(AbstractDriver.DriverState.DI, Mathf.Sign(Vector3.Cross(way.posInfo.directionForward, ahead.directionForward).y));
				return true;
			}
		}
		return false;
	}

	public override void OnEnter(AbstractDriver.DriverState stateFrom, float arg1, float arg2, float arg3)
	{
		// The lane is the place across the road where the car stands on its next step.
		laneSet = false;
	}

	public override void Update(float currentTime)
	{
		if (!laneSet)
		{
			laneSet = true;
			lane = driver.wayKnow.posInfo.left;
		}
		wmh1_0.carSteer = Mathf.Clamp((lane - driver.wayKnow.posInfo.left) * 0.5f, -1f, 1f);
	}
}
