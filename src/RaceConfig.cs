using System.Collections.Generic;

/// <summary>
/// What one race is run with: the level, its road scene and direction, the number of laps and the
/// AI rivals. RaceManager.StartLevel keeps it in levelConfig.
/// </summary>
public class RaceConfig
{
	public LevelInfo info;

	public VehicleInfo[] AIs;

	public int circles;

	public RaceConst.RoadDirection direction;

	public string roadName;

	public int GetAICount()
	{
		return this.AIs.Length;
	}

	public bool IsRacingReverse()
	{
		return this.direction == RaceConst.RoadDirection.Reverse;
	}

	/// <summary>
	/// A level of the chapters: its track, direction and laps, with the AI rivals of its table, each
	/// in its own car (VehicleInfo takes the rival's paint and upgrade level from its AIInfo).
	/// </summary>
	public static RaceConfig GetLevelConfig(LevelInfo info, VehicleInfo hero)
	{
		AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(info.Id);
		VehicleInfo[] ais = new VehicleInfo[aiInfos.Length];
		for (int i = 0; i < aiInfos.Length; i++)
		{
			AIInfo aiInfo = aiInfos[i];
			ais[i] = new VehicleInfo(false, aiInfo.RoleInfo.ColorName, 0, CarInfoManager.GetCarInfoById(aiInfo.CarId), aiInfo);
		}
		return RaceConfig.Create(info, ais);
	}

	/// <summary>
	/// An award-rank match (info is its LevelInfoMatch): the rivals the server sent drive their own
	/// cars (by GID), paints and upgrade levels under their own names, with the driving habits of
	/// the match level's AI table, taken in turn when the server sends more rivals.
	/// </summary>
	public static RaceConfig GetLevelConfig(LevelInfo info, VehicleInfo hero, ResponseAIInfo aiInfo, EntityAwardRank entity)
	{
		AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(info.Id);
		List<EntityAwardRankAIInfo> aiList = aiInfo.aiList;
		VehicleInfo[] ais = new VehicleInfo[aiList.Count];
		for (int i = 0; i < aiList.Count; i++)
		{
			EntityAwardRankAIInfo rival = aiList[i];
			CarInfo carInfo = CarInfoManager.GetCarInfoByGID(rival.carId.Value);
			UpgradeInfo upgrade = carInfo.UpgradeInfos[rival.carLevel.Value];
			VehicleInfo vehicle = new VehicleInfo(false, rival.aiName, rival.aiIcon.Value, carInfo, aiInfos[i % aiInfos.Length]);
			// The server's paint and upgrade level replace those of the table rival.
			vehicle.paintInfo = carInfo.PaintArray[rival.carPaint.Value];
			vehicle.engineData = new WMCar_EngineData((float)upgrade.MaxSpeed, upgrade.RealAccele);
			ais[i] = vehicle;
		}
		return RaceConfig.Create(info, ais);
	}

	private static RaceConfig Create(LevelInfo info, VehicleInfo[] ais)
	{
		RaceConfig config = new RaceConfig();
		config.info = info;
		config.AIs = ais;
		config.roadName = info.TrackInfo.RoadName;
		config.direction = (RaceConst.RoadDirection)info.TrackDir;
		config.circles = info.RoundAmount;
		return config;
	}
}
