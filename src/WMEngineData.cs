/// <summary>
/// Engine figures of a car: top speed in km/h and the seconds it needs from standstill to 100 km/h.
/// </summary>
public class WMEngineData
{
	public float topSpeed;
	public float accel100;
}
