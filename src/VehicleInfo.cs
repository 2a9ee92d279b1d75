/// <summary>
/// One racer of a race: the driver, the car with its paint, and the engine figures of the car's
/// current upgrade levels. Computer racers also carry their AI settings.
/// </summary>
public class VehicleInfo
{
	public bool isHero;
	public string namePlayer;
	public int head;
	public string nameVehicle;
	public CarInfo carInfo;
	public PaintInfo paintInfo;
	public AIInfo aiInfo;
	public WMCar_EngineData engineData;

	public VehicleInfo(bool isHero, string namePlayer, int head, CarInfo carInfo, AIInfo aiInfo = null)
	{
		this.isHero = isHero;
		this.namePlayer = namePlayer;
		this.head = head;
		this.carInfo = carInfo;
		this.aiInfo = aiInfo;
		// The prefab under "Prefab/Vehicles/" carries the car's alias.
		this.nameVehicle = carInfo.Alias;
		this.paintInfo = carInfo.GetCurrentSelectedPaint();
		this.engineData = new WMCar_EngineData(carInfo.CurrentMaxSpeed, carInfo.CurrentRealAccele);
	}
}
