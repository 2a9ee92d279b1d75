/// <summary>
/// One racer of a race: the driver, the car with its paint, and the engine figures of the car at
/// its upgrade level. Computer racers also carry their AI settings.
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
		// A computer racer brings its own paint and upgrade level; the player's car has its current ones.
		if (aiInfo != null)
		{
			UpgradeInfo upgrade = carInfo.UpgradeInfos[aiInfo.UpgradeInfo.Level];
			this.paintInfo = aiInfo.PaintInfo;
			this.engineData = new WMCar_EngineData(upgrade.MaxSpeed, upgrade.RealAccele);
		}
		else
		{
			this.paintInfo = carInfo.GetCurrentSelectedPaint();
			this.engineData = new WMCar_EngineData(carInfo.CurrentMaxSpeed, carInfo.CurrentRealAccele);
		}
	}
}
