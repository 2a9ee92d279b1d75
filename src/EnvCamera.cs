/*
 * A trackside camera that films one watched car. Setup must run first: it caches the Unity Camera,
 * the car and its body transform, applies far and fieldOfView, and disables both the Camera and
 * this component, so per-frame work comes from callers invoking Update directly. Each Update marks
 * the camera in range while the car's horizontal distance to the camera's start position is below
 * distance. Only while the Unity Camera has been switched on through Enable does it also move and
 * aim according to currentType. The hover modes share hoverTime, hoverStep, hoverValue and
 * hoverLeft, which Reset clears whenever Enable is set.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class EnvCamera : CarCamera
{
	public enum EnvCameraType
	{
		ENVC_STATIC_LOOK_AT,
		ENVC_STATIC,
		ENVC_TRAIL_HOVER,
		ENVC_FRONT_HOVER,
		ENVC_SIDE_HOVER,
		ENVC_ROUND_HOVER,
		ENVC_OWNER_VIEW
	}

	public EnvCameraType type;

	/// <summary>
	/// Mode used when SetReverse is true; type is used when it is false.
	/// </summary>
	public EnvCameraType rType;

	public float distance = 50f;

	public float far = 200f;

	public float fieldOfView = 30f;

	public float velocityDamping = 15f;

	protected int id;

	protected bool enable;

	protected EnvCameraManager cameraManager;

	private float hoverTime;

	private int hoverStep;

	private float hoverValue;

	private bool hoverLeft;

	/// <summary>
	/// currentType is the mode actually run. priewType is the mode to return to after trail or
	/// front hover falls back to side hover, and disabling restores it.
	/// </summary>
	private EnvCameraType currentType;

	private EnvCameraType priewType;

	private Vector3 position = Vector3.zero;

	/// <summary>
	/// Point in the car's local space that owner view looks at: 1.6 up and 2.5 ahead.
	/// </summary>
	private Vector3 viewPosition = new Vector3(0f, 1.6f, 2.5f);

	public int CameraId
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public bool Enable
	{
		get
		{
			return enable;
		}
		set
		{
			// Unlike the enable field written by Update's range check, this setter also toggles
			// the Unity Camera and restarts the hover sequence. Enabling runs Update at once, so
			// the first rendered frame is already placed.
			enable = value;
			if (mainCamera != null)
			{
				mainCamera.enabled = value;
			}
			Reset();
			if (enable)
			{
				Update();
			}
			else
			{
				currentType = priewType;
			}
		}
	}

	public bool SetReverse
	{
		set
		{
			if (value)
			{
				currentType = (priewType = rType);
			}
			else
			{
				currentType = (priewType = type);
			}
		}
	}

	public override void OnHeroNitroFired(bool fired)
	{
	}

	public override void Reset()
	{
		hoverTime = 0f;
		hoverLeft = true;
		hoverStep = 0;
		hoverValue = 0f;
		if (target != null)
		{
			// Seeds the smoothed heading with the car's current forward, so FixedUpdate's lerp
			// starts from the present direction.
			lastVelocity = (currentVelocity = target.forward);
		}
	}

	public override void FixedUpdate()
	{
		if (RaceManager.instance.status != RaceStatus.Racing && RaceManager.instance.status != RaceStatus.StopAfterGamePB)
		{
			return;
		}
		if (mainCamera != null && targetCar != null && mainCamera.enabled)
		{
			Vector3 forward = target.forward;
			// Eases the stored heading toward the car's forward by 10 × deltaTime per step; with a
			// 0.02 s step that covers 20% of the remaining gap.
			currentVelocity = Vector3.Lerp(lastVelocity, forward, 10f * Time.deltaTime);
			lastVelocity = currentVelocity;
		}
	}

	public override void StartCountDownCarObserver()
	{
	}

	public override void StartFinishedCarObserver()
	{
	}

	public override void StopCarObserver()
	{
	}

	public override void Setup(RaceResource res, WMCar watchCar)
	{
		mainCamera = base.gameObject.GetComponent<Camera>();
		enable = false;
		cameraManager = RaceGhostManager.envCameraManager;
		cameraTransform = mainCamera.transform;
		targetCar = watchCar;
		target = targetCar.bodyTransform;
		myTransform = base.transform;
		mainCamera.far = far;
		mainCamera.fieldOfView = fieldOfView;
		// Captured once at setup; Update later overwrites its y with the car's height, so range
		// checks ignore vertical separation.
		position = myTransform.position;
		mainCamera.enabled = false;
		base.enabled = false;
	}

	public override void Update()
	{
		if (RaceManager.instance.status != RaceStatus.Racing && RaceManager.instance.status != RaceStatus.StopAfterGamePB)
		{
			return;
		}
		if (mainCamera != null && targetCar != null)
		{
			// Example: a start position of (0, 10, 0) and a car at (30, 0, 40) give a flattened
			// distance of 50, which is out of range at the default distance of 50.
			position.y = targetCar.carTransform.position.y;
			Vector3 vector = position - targetCar.carTransform.position;
			float magnitude = vector.magnitude;
			// Both branches write the field rather than the property, so the Unity Camera is left
			// untouched here; making the camera visible is up to whoever sets Enable.
			if (!enable && magnitude < distance)
			{
				enable = true;
			}
			else if (Enable && magnitude >= distance)
			{
				enable = false;
			}
			// Movement runs only while the Unity Camera is on, which needs Enable set true, not
			// just the car being in range.
			if (mainCamera.enabled)
			{
				switch (currentType)
				{
				case EnvCameraType.ENVC_STATIC:
					break;
				case EnvCameraType.ENVC_STATIC_LOOK_AT:
					UpdateStaticLookAt();
					break;
				case EnvCameraType.ENVC_TRAIL_HOVER:
					UpdateTrailHover();
					break;
				case EnvCameraType.ENVC_FRONT_HOVER:
					UpdateFrontHover();
					break;
				case EnvCameraType.ENVC_SIDE_HOVER:
					UpdateSideHover();
					break;
				case EnvCameraType.ENVC_ROUND_HOVER:
					UpdateRoundHover();
					break;
				case EnvCameraType.ENVC_OWNER_VIEW:
					UpdateOwnerView();
					break;
				}
			}
		}
	}

	protected void OnDrawGizmos()
	{
		// Editor marker; the wire sphere's radius is the activation distance.
		Gizmos.DrawIcon(base.transform.position, "icon_camera.tif", false);
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireSphere(base.transform.position, distance);
	}

	private void UpdateStaticLookAt()
	{
		newTargetPosition = targetCar.carTransform.position;
		myTransform.LookAt(newTargetPosition);
	}

	private void UpdateTrailHover()
	{
		float hoverTop = 6f;
		float y = 2.4f;
		float hoverWidth = 3f;
		float hoverTopWidth = 3f;
		float hoverVelocity = 0.8f;
		// hoverCurveK = 3 / 36 = 1/12, so the formula below gives z = -9 at zero sway and -8.25 at
		// ±3, bringing the camera slightly closer at each swing's edge.
		float hoverCurveK = hoverTopWidth / (hoverTop * hoverTop);
		float z = 0f;
		// hoverTime stays 0 through hover steps 0 to 2, so this road-edge check repeats on every
		// frame of the opening swing. A car within 3.5 units of either edge switches the mode to
		// side hover and re-runs Update in the same frame.
		if (hoverTime == 0f)
		{
			if (targetCar.WayAwareness.posInfo.left <= hoverWidth + 0.5f || targetCar.WayAwareness.posInfo.right <= hoverWidth + 0.5f)
			{
				priewType = currentType;
				currentType = EnvCameraType.ENVC_SIDE_HOVER;
				Update();
				return;
			}
		}
		// Steps 0 to 2 make one wide swing from 0 to +3, to -3 and back to 0 at 5 units per
		// second. Steps 3 and 4 then oscillate between ±0.8 at 2 units per second for as long as
		// the mode runs.
		if (hoverStep == 0)
		{
			hoverValue += Time.deltaTime * 5f;
			if (hoverValue > hoverWidth)
			{
				hoverValue = hoverWidth;
				hoverStep = 1;
			}
		}
		else if (hoverStep == 1)
		{
			hoverValue -= Time.deltaTime * 5f;
			if (hoverValue < 0f - hoverWidth)
			{
				hoverValue = 0f - hoverWidth;
				hoverStep = 2;
			}
		}
		else if (hoverStep == 2)
		{
			hoverValue += Time.deltaTime * 5f;
			if (hoverValue > 0f)
			{
				hoverValue = 0f;
				hoverStep = 3;
			}
		}
		else if (hoverStep == 3)
		{
			hoverValue += Time.deltaTime * 2f;
			if (hoverValue > hoverVelocity)
			{
				hoverValue = hoverVelocity;
				hoverStep = 4;
			}
		}
		else if (hoverStep == 4)
		{
			hoverValue -= Time.deltaTime * 2f;
			if (hoverValue < 0f - hoverVelocity)
			{
				hoverValue = 0f - hoverVelocity;
				hoverStep = 3;
			}
		}
		z = 0f - hoverTop - hoverCurveK * hoverTop * hoverTop + hoverCurveK * hoverValue * hoverValue;
		// Once the wide swing ends, the camera drops back 4 units per second, going from -9 to the
		// -30 cap in about 5.25 s, while y rises from 2.4 to the 4 cap in 0.8 s.
		if (hoverStep >= 3)
		{
			hoverTime += Time.deltaTime;
			z -= hoverTime * 4f;
			if (z < -30f)
			{
				z = -30f;
			}
			y += hoverTime * 2f;
			if (y >= 4f)
			{
				y = 4f;
			}
		}
		// All three components of the car's local position are overwritten, so the result is just
		// an offset in the car body's space; TransformPoint converts it to world space.
		Vector3 localPosition = target.transform.localPosition;
		localPosition.x = hoverValue;
		localPosition.z = z;
		localPosition.y = y + UnityEngine.Random.value * 0.003f - 0.0015f;
		newTargetPosition = target.transform.position;
		newPosition = target.TransformPoint(localPosition);
		myTransform.position = newPosition;
		myTransform.LookAt(newTargetPosition);
	}

	public void UpdateFrontHover()
	{
		float hoverTop = 8f;
		float y = 1.4f;
		float hoverWidth = 3f;
		float hoverTopWidth = 3f;
		float hoverVelocity = 0.8f;
		// Front counterpart of trail hover. hoverCurveK = 3 / 64, so z runs from 11 at zero sway
		// to about 10.58 at ±3, then moves ahead 4 units per second up to 30 while y climbs from
		// 1.4 to 4.
		float hoverCurveK = hoverTopWidth / (hoverTop * hoverTop);
		float z = 0f;
		if (hoverTime == 0f && (targetCar.WayAwareness.posInfo.left <= hoverWidth + 0.5f || targetCar.WayAwareness.posInfo.right <= hoverWidth + 0.5f))
		{
			priewType = currentType;
			currentType = EnvCameraType.ENVC_SIDE_HOVER;
			Update();
			return;
		}
		if (hoverStep == 0)
		{
			hoverValue += Time.deltaTime * 5f;
			if (hoverValue > hoverWidth)
			{
				hoverValue = hoverWidth;
				hoverStep = 1;
			}
		}
		else if (hoverStep == 1)
		{
			hoverValue -= Time.deltaTime * 5f;
			if (hoverValue < 0f - hoverWidth)
			{
				hoverValue = 0f - hoverWidth;
				hoverStep = 2;
			}
		}
		else if (hoverStep == 2)
		{
			hoverValue += Time.deltaTime * 5f;
			if (hoverValue > 0f)
			{
				hoverValue = 0f;
				hoverStep = 3;
			}
		}
		else if (hoverStep == 3)
		{
			hoverValue += Time.deltaTime * 2f;
			if (hoverValue > hoverVelocity)
			{
				hoverValue = hoverVelocity;
				hoverStep = 4;
			}
		}
		else if (hoverStep == 4)
		{
			hoverValue -= Time.deltaTime * 2f;
			if (hoverValue < 0f - hoverVelocity)
			{
				hoverValue = 0f - hoverVelocity;
				hoverStep = 3;
			}
		}
		z = hoverTop + hoverCurveK * hoverTop * hoverTop - hoverCurveK * hoverValue * hoverValue;
		if (hoverStep >= 3)
		{
			hoverTime += Time.deltaTime;
			z += hoverTime * 4f;
			if (z > 30f)
			{
				z = 30f;
			}
			y += hoverTime * 2f;
			if (y >= 4f)
			{
				y = 4f;
			}
		}
		Vector3 localPosition = target.transform.localPosition;
		localPosition.x = hoverValue;
		localPosition.z = z;
		localPosition.y = y;
		newTargetPosition = target.transform.position;
		newPosition = target.TransformPoint(localPosition);
		myTransform.position = newPosition;
		myTransform.LookAt(newTargetPosition);
	}

	public void UpdateSideHover()
	{
		float hoverTop = 10f;
		float y = 1.5f;
		// hoverTime is 0 only on the first frame after Reset, so the side is chosen once:
		// hoverLeft stays true unless the left edge is nearer than the right.
		if (hoverTime == 0f && targetCar.WayAwareness.posInfo.left < targetCar.WayAwareness.posInfo.right)
		{
			hoverLeft = false;
		}
		float z = 0f;
		float x = 0f;
		// The camera moves on a circle of radius 10 around the car. On the left it starts at z =
		// -10 behind the car and slides forward 6 units per second until z = -8.5, where x =
		// -√(100 - 72.25) ≈ -5.27; the right side mirrors this in front of the car.
		if (hoverLeft)
		{
			z = 0f - hoverTop + hoverTime * hoverTop * 0.6f;
			if (z > (0f - hoverTop) * 0.85f)
			{
				z = (0f - hoverTop) * 0.85f;
			}
			x = 0f - Mathf.Sqrt(hoverTop * hoverTop - z * z);
		}
		else
		{
			z = hoverTop - hoverTime * hoverTop * 0.6f;
			if (z < hoverTop * 0.85f)
			{
				z = hoverTop * 0.85f;
			}
			x = Mathf.Sqrt(hoverTop * hoverTop - z * z);
		}
		Vector3 localPosition = target.transform.localPosition;
		localPosition.z = z;
		localPosition.x = x;
		localPosition.y = y;
		newTargetPosition = target.transform.position;
		newPosition = target.TransformPoint(localPosition);
		myTransform.position = newPosition;
		myTransform.LookAt(newTargetPosition);
		hoverTime += Time.deltaTime;
	}

	public void UpdateRoundHover()
	{
		float hoverTop = 10f;
		float y = 4f;
		if (hoverTime == 0f && targetCar.WayAwareness.posInfo.left < targetCar.WayAwareness.posInfo.right)
		{
			hoverLeft = false;
		}
		float hoverTopWidth = 6f;
		// hoverCurveK = 0.06, so in step 0 x follows a parabola through 0 at z = -10, ±6 at z = 0
		// and 0 at z = 10. Since z advances 20 units per second, the arc takes one second.
		float hoverCurveK = hoverTopWidth / (hoverTop * hoverTop);
		float z = 0f;
		float x = 0f;
		z = 0f - hoverTop + hoverTime * hoverTop * 2f;
		// Crossing z = 10 clamps z there for that frame and starts step 1, which holds x at 0
		// while z moves straight ahead until it is capped at 20.
		if (z > hoverTop && hoverStep == 0)
		{
			z = hoverTop;
			hoverStep = 1;
		}
		else if (hoverStep == 1 && z > 2f * hoverTop)
		{
			z = 2f * hoverTop;
		}
		if (hoverStep == 0)
		{
			if (hoverLeft)
			{
				x = (0f - hoverCurveK) * hoverTop * hoverTop + hoverCurveK * z * z;
			}
			else
			{
				x = hoverCurveK * hoverTop * hoverTop - hoverCurveK * z * z;
			}
		}
		else
		{
			x = 0f;
		}
		Vector3 localPosition = target.transform.localPosition;
		localPosition.x = x;
		localPosition.z = z;
		localPosition.y = y;
		newTargetPosition = target.transform.position;
		newPosition = target.TransformPoint(localPosition);
		myTransform.position = newPosition;
		myTransform.LookAt(newTargetPosition);
		hoverTime += Time.deltaTime;
	}

	private void UpdateOwnerView()
	{
		float depth = 0f;
		float height = 2f;
		float sway = 0.8f;
		// Chooses the starting sway direction once: if the left edge is nearer, the sway starts
		// toward negative x.
		if (hoverTime == 0f && targetCar.WayAwareness.posInfo.left < targetCar.WayAwareness.posInfo.right)
		{
			hoverStep = 1;
		}
		// Sways x between ±0.8 at one unit per second, with height fixed at 2 and depth at 0.
		if (hoverStep == 0)
		{
			hoverValue += Time.deltaTime;
			if (hoverValue > sway)
			{
				hoverValue = sway;
				hoverStep = 1;
			}
		}
		else if (hoverStep == 1)
		{
			hoverValue -= Time.deltaTime;
			if (hoverValue < 0f - sway)
			{
				hoverValue = 0f - sway;
				hoverStep = 0;
			}
		}
		Vector3 localPosition = viewPosition;
		localPosition.x = hoverValue;
		localPosition.z = 0f - depth;
		localPosition.y = height;
		// The camera sits at the swaying point 2 above the body origin and looks at viewPosition
		// converted from car space.
		newTargetPosition = target.TransformPoint(viewPosition);
		newPosition = target.TransformPoint(localPosition);
		myTransform.position = newPosition;
		myTransform.LookAt(newTargetPosition);
		hoverTime += Time.deltaTime;
	}
}
