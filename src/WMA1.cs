using UnityEngine;

/// <summary>
/// A car that knows its place on the road and drives along it: forward at its speed, sideways by
/// its steer, within the drivable width.
/// </summary>
public class WMA1 : WMB1
{
	/// <summary>
	/// Metres a second the car moves across the road at full steer.
	/// </summary>
	private const float STEER_SPEED = 8f;
	/// <summary>
	/// Speed kept after running into the road side.
	/// </summary>
	private const float ROAD_SIDE_SPEED_KEEP = 0.8f;

	[HideInInspector]
	public WMRaceWayAwareness wayKnow;
	private WMSectionPositionInfo movePos = new WMSectionPositionInfo();
	private bool atRoadSide = false;

	public WMRaceWayAwareness WayAwareness
	{
		get
		{
			return wayKnow;
		}
	}

	protected override void Awake()
	{
		base.Awake();
		wayKnow = gameObject.AddComponent<WMRaceWayAwareness>();
	}

	protected override void CalculateState()
	{
		wayKnow.Trace(carTransform.position);
		base.CalculateState();
	}

	/// <summary>
	/// Moves the car one step along the road from the place traced at the start of the step.
	/// </summary>
	protected void MoveAlongRoad(float deltaTime)
	{
		WMRaceWay way = wayKnow.raceWay;
		float limit = way.RoadWidth * 0.5f - way.roadSideWidth;
		// Steering bites fully from 10 m/s up.
		float lateralSpeed = carSteer * STEER_SPEED * Mathf.Min(1f, carSpeed / 10f);
		// A car put down off the drivable width (a respawn) comes back onto it without a crash.
		float lateral = Mathf.Clamp(wayKnow.lateral, -limit, limit) + lateralSpeed * deltaTime;
		if (lateral > limit || lateral < -limit)
		{
			lateral = Mathf.Clamp(lateral, -limit, limit);
			lateralSpeed = 0f;
			if (!atRoadSide)
			{
				atRoadSide = true;
				carSpeed *= ROAD_SIDE_SPEED_KEEP;
				OnHitRoadSide();
			}
		}
		else
		{
			atRoadSide = false;
		}
		way.FindRacePosition(wayKnow.passDistance + carSpeed * deltaTime, lateral, movePos);
		carTransform.position = movePos.position + movePos.directionRight * lateral;
		// The car heads the way it moves.
		carTransform.rotation = Quaternion.LookRotation(movePos.directionForward * Mathf.Max(carSpeed, 1f) + movePos.directionRight * lateralSpeed);
		carRigidbody.velocity = movePos.directionForward * carSpeed + movePos.directionRight * lateralSpeed;
	}

	protected virtual void OnHitRoadSide()
	{
	}

	public override void Reset()
	{
		base.Reset();
		wayKnow.Reset();
		atRoadSide = false;
	}
}
