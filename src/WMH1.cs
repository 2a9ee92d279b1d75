using UnityEngine;

/// <summary>
/// A driven car: each step its driver sets the steer and brake and works the drift, the engine
/// speeds the car toward its top speed (raised while nitro burns) and the car moves along the road.
/// A drift swings the body by BodyRotationAngle; braking does not slow a drifting car.
/// </summary>
public class WMH1 : WMA1
{
	/// <summary>
	/// Deceleration in m/s² while braking, and above the top speed once nitro is over.
	/// </summary>
	private const float BRAKE_ACCEL = 12f;
	private const float DRAG_ACCEL = 3f;
	/// <summary>
	/// Degrees a second the body swings back straight after a drift.
	/// </summary>
	private const float DRIFT_RECOVER_SPEED = 60f;

	[HideInInspector]
	public AbstractDriver carDriver;
	[HideInInspector]
	public bool autoDrive;
	[HideInInspector]
	public bool driftState;
	[HideInInspector]
	public float driftTime;
	/// <summary>
	/// Seconds since the drift stopped, while the body swings back; 0 otherwise.
	/// </summary>
	[HideInInspector]
	public float driftStopTime;
	/// <summary>
	/// Degrees a second a computer car's drift angle shrinks by.
	/// </summary>
	[HideInInspector]
	public float driftDecay = 10f;
	private float bodyRotationAngle;

	public float BodyRotationAngle
	{
		get
		{
			return bodyRotationAngle;
		}
		set
		{
			bodyRotationAngle = Mathf.Clamp(value, -RaceConst.DRIFT_ANGLE_MAX, RaceConst.DRIFT_ANGLE_MAX);
			bodyTransform.localEulerAngles = new Vector3(0f, bodyRotationAngle, 0f);
		}
	}

	public bool IsAutoDriver
	{
		get
		{
			return autoDrive;
		}
	}

	public bool IsDrift
	{
		get
		{
			return driftState || driftStopTime > 0f;
		}
	}

	protected override void CalculateState()
	{
		base.CalculateState();
		float deltaTime = Time.deltaTime;
		if (carDriver != null)
		{
			carDriver.Update();
		}
		float limit = carNitro ? topSpeedMSLimited : topSpeedMS;
		if (carBrake && !driftState)
		{
			carSpeed = Mathf.Max(0f, carSpeed - BRAKE_ACCEL * deltaTime);
		}
		else if (carSpeed < limit)
		{
			carSpeed = Mathf.Min(limit, carSpeed + (carNitro ? carAccel + nitroAccel : carAccel) * deltaTime);
		}
		else
		{
			carSpeed = Mathf.Max(limit, carSpeed - DRAG_ACCEL * deltaTime);
		}
		carSpeedKM = carSpeed * 3.6f;
		if (driftState)
		{
			driftTime += deltaTime;
		}
		else if (driftStopTime > 0f)
		{
			driftStopTime += deltaTime;
			BodyRotationAngle = Mathf.MoveTowards(bodyRotationAngle, 0f, DRIFT_RECOVER_SPEED * deltaTime);
			if (bodyRotationAngle == 0f)
			{
				driftStopTime = 0f;
			}
		}
		MoveAlongRoad(deltaTime);
	}

	public void StartDrift()
	{
		if (!driftState)
		{
			driftState = true;
			driftTime = 0f;
			driftStopTime = 0f;
			OnDriftStart();
		}
	}

	public void StopDrift()
	{
		if (driftState)
		{
			driftState = false;
			driftStopTime = Time.fixedDeltaTime;
			OnDriftStop();
		}
	}

	protected virtual void OnDriftStart()
	{
	}

	protected virtual void OnDriftStop()
	{
	}

	public override void Reset()
	{
		base.Reset();
		StopDrift();
		driftTime = 0f;
		driftStopTime = 0f;
		BodyRotationAngle = 0f;
	}
}
