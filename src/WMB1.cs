using UnityEngine;

/// <summary>
/// The body of a race car: its parts, engine figures and wheels. The car object holds the model
/// as its first child; inside the model, "Body" is the painted body and "WheelFL", "WheelFR",
/// "WheelRL" and "WheelRR" are the wheels (the steer column, with the tyre as its first child).
/// The car is moved by code along the road, so the rigidbody only holds the values read from it.
/// </summary>
public class WMB1 : MonoBehaviour
{
	public class Wheel
	{
		public Transform steerColumn;
		public Transform tireGraphic;
		public int lastSkidmark = -1;
		public float lastEmitTime;
		public Vector3 lastEmitPosition;
		public Vector3 wheelVelo;
	}

	private const int LAYER_ROAD = 11;
	private const float STEER_ANGLE_MAX = 30f;
	/// <summary>
	/// The road must lie within this distance below a point one unit over the car.
	/// </summary>
	private const float GROUND_REACH = 2f;
	private static readonly string[] wheelNames = new string[] { "WheelFL", "WheelFR", "WheelRL", "WheelRR" };

	[HideInInspector]
	public Wheel[] wheels = new Wheel[4];
	[HideInInspector]
	public Transform carTransform;
	[HideInInspector]
	public Transform bodyTransform;
	[HideInInspector]
	public Transform carBody;
	[HideInInspector]
	public Rigidbody carRigidbody;
	/// <summary>
	/// Top speed in km/h; topSpeedMS in m/s, and topSpeedMSLimited while nitro burns.
	/// </summary>
	[HideInInspector]
	public float topSpeed;
	[HideInInspector]
	public float topSpeedMS;
	[HideInInspector]
	public float topSpeedMSLimited;
	[HideInInspector]
	public float nitroAccel;
	[HideInInspector]
	public float carSpeedKM;
	[HideInInspector]
	public float carSteer;
	[HideInInspector]
	public bool carBrake;
	[HideInInspector]
	public bool carNitro;
	/// <summary>
	/// Seconds with no wheel on the road.
	/// </summary>
	[HideInInspector]
	public float flyTime;
	[HideInInspector]
	public bool isGrounded = true;

	/// <summary>
	/// Speed in m/s and the engine's acceleration in m/s².
	/// </summary>
	protected float carSpeed;
	protected float carAccel;
	protected bool paused = false;

	protected virtual void Awake()
	{
		carTransform = transform;
		carRigidbody = gameObject.AddComponent<Rigidbody>();
		bodyTransform = carTransform.GetChild(0);
		Transform[] comps = bodyTransform.GetComponentsInChildren<Transform>();
		for (int i = 0; i < comps.Length; i++)
		{
			// Parts destroyed by an earlier match take their children with them.
			if (comps[i] != null && comps[i] != bodyTransform)
			{
				OnSetupComponent(comps[i]);
			}
		}
	}

	protected virtual void FixedUpdate()
	{
		if (!paused)
		{
			CalculateState();
		}
	}

	/// <summary>
	/// One physics step of the body: whether the road is under the car, and the tyres turning and
	/// steering.
	/// </summary>
	protected virtual void CalculateState()
	{
		float ground = RaceUtils.CaculateDistanceToCollider(carTransform.position + Vector3.up, -Vector3.up, LAYER_ROAD, GROUND_REACH);
		isGrounded = ground < GROUND_REACH;
		flyTime = isGrounded ? 0f : flyTime + Time.deltaTime;
		Vector3 velocity = carRigidbody.velocity;
		for (int i = 0; i < wheels.Length; i++)
		{
			Wheel w = wheels[i];
			w.wheelVelo = velocity;
			// Only the front wheels steer.
			if (i < 2)
			{
				SteerTireGraphic(w.steerColumn, carSteer * STEER_ANGLE_MAX);
			}
			RotateTireGraphic(w.tireGraphic, carTransform.InverseTransformDirection(velocity));
			if (isGrounded)
			{
				Vector3 point = w.steerColumn.position;
				point.y = carTransform.position.y + 1f - ground;
				WheelHit hit = new WheelHit();
				hit.point = point;
				hit.normal = Vector3.up;
				OnWheelGrounded(w, i, ref hit);
			}
		}
	}

	/// <summary>
	/// Stops the car where it is.
	/// </summary>
	public void CoolDown()
	{
		carSpeed = 0f;
		carSpeedKM = 0f;
		carSteer = 0f;
		carBrake = false;
		carRigidbody.velocity = Vector3.zero;
	}

	/// <summary>
	/// Holds the body upright: only code turns the car.
	/// </summary>
	public void Freeze()
	{
		carRigidbody.constraints = RigidbodyConstraints.FreezeRotation;
	}

	public void OnPauseGame()
	{
		paused = true;
	}

	public void OnResumeGame()
	{
		paused = false;
	}

	public virtual void Reset()
	{
		CoolDown();
		carNitro = false;
		topSpeedMSLimited = topSpeedMS;
		nitroAccel = 0f;
		flyTime = 0f;
		isGrounded = true;
		for (int i = 0; i < wheels.Length; i++)
		{
			wheels[i].lastSkidmark = -1;
		}
	}

	public void SetEngineData(WMEngineData data)
	{
		topSpeed = data.topSpeed;
		topSpeedMS = topSpeed / 3.6f;
		topSpeedMSLimited = topSpeedMS;
		carAccel = 100f / 3.6f / data.accel100;
	}

	protected virtual void OnSetupComponent(Transform comp)
	{
		if (comp.name == "Body")
		{
			carBody = comp;
			return;
		}
		int index = System.Array.IndexOf(wheelNames, comp.name);
		if (index >= 0)
		{
			Wheel w = new Wheel();
			w.steerColumn = comp;
			w.tireGraphic = comp.childCount > 0 ? comp.GetChild(0) : comp;
			wheels[index] = w;
		}
	}

	protected virtual void OnWheelGrounded(Wheel w, int wheelCount, ref WheelHit wh)
	{
	}

	protected virtual void RotateTireGraphic(Transform tireGraphic, Vector3 relativeVelocity)
	{
	}

	protected virtual void SteerTireGraphic(Transform steerColumn, float degree)
	{
	}
}
