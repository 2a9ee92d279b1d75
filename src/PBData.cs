/*
 * Plain data holder of car-related values: each property reads and writes its private field
 * directly, with no validation, derived values or change notification. Fields start at their C#
 * zero values (zero vectors, 0, false), and any units or ranges are decided by the code that fills
 * and reads the object.
 */
using UnityEngine;

public class PBData
{
	/// <summary>
	/// Vector3 is a struct, so World and Rotate return copies; to change a component, build a whole
	/// vector and assign it through the setter.
	/// </summary>
	private Vector3 world;
	private Vector3 rotate;
	private float driftAngle;
	private float carSteer;
	private bool carBrake;
	private bool carRadialBlur;
	private bool isDrift;
	private int flagNitro;
	private float driftNitroProgress;
	private float nitroCoolTime;
	private float stockNitroProgress;
	private float currentSpeed;
	private float currentTime;
	private bool hide;

	public bool CarBrake
	{
		get
		{
			return this.carBrake;
		}
		set
		{
			this.carBrake = value;
		}
	}

	public bool CarRadialBlur
	{
		get
		{
			return this.carRadialBlur;
		}
		set
		{
			this.carRadialBlur = value;
		}
	}

	public float CarSteer
	{
		get
		{
			return this.carSteer;
		}
		set
		{
			this.carSteer = value;
		}
	}

	public float CurrentSpeed
	{
		get
		{
			return this.currentSpeed;
		}
		set
		{
			this.currentSpeed = value;
		}
	}

	public float CurrentTime
	{
		get
		{
			return this.currentTime;
		}
		set
		{
			this.currentTime = value;
		}
	}

	public float DriftAngle
	{
		get
		{
			return this.driftAngle;
		}
		set
		{
			this.driftAngle = value;
		}
	}

	public float DriftNitroProgress
	{
		get
		{
			return this.driftNitroProgress;
		}
		set
		{
			this.driftNitroProgress = value;
		}
	}

	public int FlagNitro
	{
		get
		{
			return this.flagNitro;
		}
		set
		{
			this.flagNitro = value;
		}
	}

	public bool Hide
	{
		get
		{
			return this.hide;
		}
		set
		{
			this.hide = value;
		}
	}

	public bool IsDrift
	{
		get
		{
			return this.isDrift;
		}
		set
		{
			this.isDrift = value;
		}
	}

	public float NitroCoolTime
	{
		get
		{
			return this.nitroCoolTime;
		}
		set
		{
			this.nitroCoolTime = value;
		}
	}

	public Vector3 Rotate
	{
		get
		{
			return this.rotate;
		}
		set
		{
			this.rotate = value;
		}
	}

	public float StockNitroProgress
	{
		get
		{
			return this.stockNitroProgress;
		}
		set
		{
			this.stockNitroProgress = value;
		}
	}

	public Vector3 World
	{
		get
		{
			return this.world;
		}
		set
		{
			this.world = value;
		}
	}
}
