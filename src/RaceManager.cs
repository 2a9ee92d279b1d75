/*
 * Runs one race scene. RaceResource.Start creates this component and calls Setup, which prepares
 * the track, spawns a car for each player slot, wires up the camera, UI, nitro and checkpoint
 * managers, and then enters the Idle status. After that, each frame is handed to the
 * RaceStatusItem stored for the current status. SwitchStatus moves between statuses by calling
 * Leave on the old handler and Enter on the new one. Static fields carry the level config, hero
 * vehicle and hero slot from StartLevel into the loaded scene, and OnDestroy clears them. The
 * static playerCount bounds every per-car loop and shrinks when knockout races drop cars.
 */
using System;
using UnityEngine;

public class RaceManager : MonoBehaviour
{
	private const int SPAWN_ROW_SPACE = 10;

	private const float STANDING_UPDATE_INTERVAL = 0.3f;

	private const string MSG_PAUSE = "OnPauseGame";

	private const string MSG_RESUME = "OnResumeGame";

	public static RaceManager instance;

	public static RaceConfig levelConfig;

	public static VehicleInfo heroVehicle;

	public static int heroPosition;

	public GameObject hSkidMarks;

	public GameObject crashEmitter;

	public GameObject nitroParticle;

	public GameObject tireParticle;

	public GameObject shiftFire;

	public GameObject particleEatNitro;

	public Material roadDirMaterital;

	public GameObject racerCard;

	public GameObject prefabCheckPointsManager;

	public GameObject prefabCoinPointsManager;

	public GameObject prefabNitroPointsManager;

	public GameObject prefabRaceUI;

	public Mesh[] meshPositions;

	[HideInInspector]
	public StrategyManager strategyMgr;

	public RaceResource res;

	[HideInInspector]
	public WMRaceWay raceway;

	[HideInInspector]
	public CarCamera carCamera;

	[HideInInspector]
	public SoundController sound;

	[HideInInspector]
	public RaceUI_NGUI raceUI;

	public LapFont lapFont;

	[HideInInspector]
	public WMCar[] cars;

	[HideInInspector]
	public RaceRegister[] registers;

	[HideInInspector]
	public WMCar racer;

	protected static bool isNormal;

	protected static bool afterGame;

	/// <summary>
	/// Handlers indexed by the numeric value of RaceStatus, so CurrentStatus, Update and
	/// SwitchStatus can look them up with a cast.
	/// </summary>
	private RaceStatusItem[] statusItems;

	/// <summary>
	/// Static, so it survives between instances. Kickouts lower it, and RestartGame restores it for
	/// race type 2.
	/// </summary>
	protected static int playerCount;

	private string awardCarName;

	private WMCar awardCar;

	[HideInInspector]
	public CheckPoint_Manager cpm;

	[HideInInspector]
	public NitroPoint_Manager npm;

	public int finishedStatus;

	private RaceStatus prevStatus = RaceStatus.Invalid;

	public RaceStatus status = RaceStatus.Invalid;

	/// <summary>
	/// Starts above the 0.3 s threshold, so the first UpdateStandings call sorts at once even
	/// without force.
	/// </summary>
	private float updateInterval = 2f;

	public static bool IsNormal
	{
		get
		{
			return isNormal;
		}
		set
		{
			isNormal = value;
		}
	}

	public static bool AfterGame
	{
		get
		{
			return afterGame;
		}
		set
		{
			afterGame = value;
		}
	}

	public RaceResource Resource
	{
		get
		{
			return this.res;
		}
	}

	public RaceStatus Status
	{
		get
		{
			return this.status;
		}
	}

	public int PlayerCount
	{
		get
		{
			return RaceManager.playerCount;
		}
	}

	public RaceStatusItem CurrentStatus
	{
		get
		{
			return this.statusItems[(int)this.status];
		}
	}

	/// <summary>
	/// Publishes the singleton before any Setup call, because RaceMode and RaceRegister read
	/// RaceManager.instance.
	/// </summary>
	protected virtual void Awake()
	{
		GC.Collect();
		RaceManager.instance = this;
		UMengConstant.CheckFirstClickStartRace();
		Application.targetFrameRate = 50;
	}

	public void Continue()
	{
		SleepModeManager.instance.ScreenNeverSleep();
		this.statusItems[(int)this.status].Continue();
	}

	/// <summary>
	/// Fills slots 0..playerCount-1 and puts the hero in heroPosition, shifting AIs past the hero
	/// down by one. With 3 AIs and heroPosition 1: slot 0 gets AIs[0], slot 1 the hero, slot 2
	/// AIs[1], slot 3 AIs[2]. A vehicle whose namePlayer is "boss" becomes the award car shown by
	/// ShowAwardCar.
	/// </summary>
	protected virtual void CreateRacers()
	{
		RaceManager.playerCount = RaceManager.GetStartPlayerCount();
		this.cars = new WMCar[RaceManager.playerCount];
		this.registers = new RaceRegister[RaceManager.playerCount];
		for (int i = 0; i < RaceManager.playerCount; i++)
		{
			WMSpawnPointInfo spawnPosition = this.raceway.GetSpawnPosition(i);
			VehicleInfo vehicle;
			if (i == RaceManager.heroPosition)
			{
				vehicle = RaceManager.heroVehicle;
			}
			else if (i < RaceManager.heroPosition)
			{
				vehicle = RaceManager.levelConfig.AIs[i];
			}
			else
			{
				vehicle = RaceManager.levelConfig.AIs[i - 1];
			}
			this.cars[i] = this.CreateVehicle(i, vehicle, spawnPosition.position, spawnPosition.rotation, i != RaceManager.heroPosition, true);
			this.registers[i] = this.cars[i].register;
			if (vehicle.namePlayer.Equals("boss"))
			{
				this.awardCarName = vehicle.nameVehicle;
				this.awardCar = this.cars[i];
			}
		}
		// Parents the sound manager to the hero car, so positional audio follows the player.
		this.racer = this.cars[RaceManager.heroPosition];
		this.res.soundManager.transform.parent = this.racer.gameObject.transform;
		this.res.soundManager.transform.localPosition = Vector3.zero;
	}

	/// <summary>
	/// Adds WMCar_AI or WMCar_Hero to the spawned object, depending on isAI. UpdateAIN2OCount
	/// depends on this when it casts every non-hero car to WMCar_AI.
	/// </summary>
	public virtual WMCar CreateVehicle(int id, VehicleInfo info, Vector3 position, Quaternion rotation, bool isAI, bool paused)
	{
		GameObject gameObject = CarFacotry.CreateRaceCar(info.nameVehicle, position, rotation, info.paintInfo, isAI);
		WMCar wMCar = null;
		if (isAI)
		{
			wMCar = gameObject.AddComponent<WMCar_AI>();
		}
		else
		{
			wMCar = gameObject.AddComponent<WMCar_Hero>();
		}
		wMCar.Setup(id, info, this, isAI);
		if (paused)
		{
			wMCar.OnPauseGame();
		}
		return wMCar;
	}

	public void EatNitro(GameObject other)
	{
		this.npm.Eat(other);
	}

	public virtual void ExitReplay()
	{
	}

	/// <summary>
	/// Stores the result code before switching, so the Stoped handler and RaceRegister.UpdateResult
	/// can read it.
	/// </summary>
	public virtual void Finished(int status)
	{
		this.finishedStatus = status;
		this.SwitchStatus(RaceStatus.Stoped);
	}

	public void FreezeCars()
	{
		for (int i = 0; i < RaceManager.playerCount; i++)
		{
			this.cars[i].Freeze();
		}
	}

	public static int GetStartPlayerCount()
	{
		return RaceManager.levelConfig.GetAICount() + 1;
	}

	public WMCar GetWatchCar()
	{
		return this.racer;
	}

	public bool IsSuspended()
	{
		return this.statusItems[(int)this.status].IsSuspended();
	}

	/// <summary>
	/// Shrinks playerCount first. The two cars just past the new count are the last two in the
	/// array, which UpdateStandings keeps sorted by position. From 8 players with num 2,
	/// playerCount becomes 6 and cars[6] and cars[7] are kicked out. Later per-car loops then skip
	/// them.
	/// </summary>
	private void KickoutRacers(int lap, int num)
	{
		this.sound.PlayToolSound(SoundController.SoundType.AUIDO_OUT);
		RaceManager.playerCount -= num;
		this.cars[RaceManager.playerCount].OnKickout();
		this.cars[RaceManager.playerCount + 1].OnKickout();
		this.raceUI.OnKickout(lap, RaceManager.playerCount, this.cars[RaceManager.playerCount].register.vehicle.namePlayer, this.cars[RaceManager.playerCount + 1].register.vehicle.namePlayer);
	}

	public void LapFontReset()
	{
		this.lapFont.Reset();
	}

	/// <summary>
	/// In race type 1 the lap label stays hidden until the racer reaches the final lap. With
	/// circles 3, laps 0 and 1 are hidden and lap 2 is shown.
	/// </summary>
	public void LapFontShow(int lap)
	{
		if (RaceManager.levelConfig.info.RaceType.Id == 1 && this.racer.currentLap < RaceManager.levelConfig.circles - 1)
		{
			this.lapFont.HideLap();
		}
		else
		{
			this.lapFont.ShowLap(lap);
		}
	}

	public virtual void NewLap(int lap)
	{
		this.res.NewLap();
		this.raceUI.NewLap(lap);
		this.strategyMgr.OnNewLap(lap);
	}

	public void NextCheckPoint()
	{
		if (this.cpm != null)
		{
			this.cpm.NextCheckPoint();
			this.raceUI.NextCheckPoint();
		}
	}

	/// <summary>
	/// Clears the statics so a new StartLevel must supply them. Also restores timeScale, which
	/// StopTheTime may have left at 0.
	/// </summary>
	private void OnDestroy()
	{
		RaceManager.instance = null;
		RaceManager.levelConfig = null;
		RaceManager.heroVehicle = null;
		Time.timeScale = 1f;
		SleepModeManager.instance.OnGameDestroyed();
	}

	public void OnHeroEvent(StrategyManager.HeroEvent evt)
	{
		this.strategyMgr.OnHeroEvent(evt);
		this.raceUI.ShowShitMessage(evt);
	}

	/// <summary>
	/// Only knockout races (type 2) use this. num counts completed laps, plus one if the car has
	/// finished. When the car in standing 7-2*num passes, the two cars behind it are removed: after
	/// lap 1 that is standing 5, after lap 2 standing 3.
	/// </summary>
	public void OnPassLap(WMCar car)
	{
		if (RaceManager.levelConfig.info.RaceType.Id == 2)
		{
			int num = car.currentLap;
			if (car.RaceFinished)
			{
				num++;
			}
			if (car.standing == 7 - num * 2)
			{
				this.KickoutRacers(num, 2);
			}
		}
	}

	public void OnRaceStart()
	{
	}

	/// <summary>
	/// In award-rank scenes it pauses only when IsNormal is set, and uses ARPaused there. Otherwise
	/// it uses Paused.
	/// </summary>
	public virtual void Pause()
	{
		if (SceneConstant.isAwardRank)
		{
			if (RaceManager.IsNormal)
			{
				this.SwitchStatus(RaceStatus.ARPaused);
			}
		}
		else
		{
			this.SwitchStatus(RaceStatus.Paused);
		}
	}

	/// <summary>
	/// Knockout races get the full player count back before the loop, so kicked-out cars are
	/// reactivated too. Spawn points come from carId rather than the array index, because
	/// UpdateStandings has reordered cars.
	/// </summary>
	public virtual void RestartGame()
	{
		if (RaceManager.levelConfig.info.RaceType.Id == 2)
		{
			RaceManager.playerCount = RaceManager.GetStartPlayerCount();
		}
		for (int i = 0; i < RaceManager.playerCount; i++)
		{
			this.cars[i].enabled = true;
			this.cars[i].gameObject.SetActive(true);
			WMSpawnPointInfo spawnPosition = this.raceway.GetSpawnPosition(this.cars[i].carId);
			this.cars[i].Restart(spawnPosition.position, spawnPosition.rotation);
		}
		this.sound.StopAll();
		this.SwitchStatus(RaceStatus.Idle);
		this.res.Reset();
		this.strategyMgr.Reset();
		this.lapFont.Reset();
		if (this.npm != null)
		{
			this.npm.Reset();
		}
		if (this.cpm != null)
		{
			this.cpm.Reset();
		}
		this.carCamera.Reset();
	}

	/// <summary>
	/// Returns to prevStatus with two remaps. A pause taken from Ready goes to Idle, and a pause
	/// taken from Racing goes through the Resume status instead of straight back to racing.
	/// </summary>
	public virtual void Resume()
	{
		if (this.status == RaceStatus.Paused && this.prevStatus == RaceStatus.Ready)
		{
			this.prevStatus = RaceStatus.Idle;
		}
		else if (this.prevStatus == RaceStatus.Racing)
		{
			this.prevStatus = RaceStatus.Resume;
		}
		this.SwitchStatus(this.prevStatus);
	}

	/// <summary>
	/// The 0.9 threshold makes repeat calls do nothing, so sound and cars get only one resume
	/// notice while time is already running.
	/// </summary>
	public void ResumeTheTime()
	{
		if (Time.timeScale <= 0.9f)
		{
			Time.timeScale = 1f;
			this.sound.OnResumeGame();
			for (int i = 0; i < RaceManager.playerCount; i++)
			{
				this.cars[i].OnResumeGame();
			}
		}
	}

	private void SendMessageAll(string msg)
	{
		// Finds objects of type GameObject, which reaches active scene objects.
		// DontRequireReceiver lets objects without a matching method ignore the message instead of
		// logging an error.
		UnityEngine.Object[] array = UnityEngine.Object.FindObjectsOfType(typeof(GameObject));
		for (int i = 0; i < array.Length; i++)
		{
			GameObject gameObject = (GameObject)array[i];
			gameObject.SendMessage(msg, SendMessageOptions.DontRequireReceiver);
		}
	}

	public void SetCameraView(bool third, bool smooth)
	{
		this.carCamera.SetView(third, smooth);
	}

	/// <summary>
	/// Order matters here. res is needed by UpdateQuality, and the raceway must be initialized
	/// before CreateRacers reads spawn points. The racer must exist before the camera setup, and
	/// statusItems must exist before SwitchStatus indexes them. Idle's Enter runs before
	/// strategyMgr is assigned.
	/// </summary>
	public void Setup(RaceResource res, SoundController sound)
	{
		this.res = res;
		this.UpdateQuality();
		this.sound = sound;
		this.raceway = res.raceway;
		this.raceway.Initialize(RaceManager.levelConfig.direction == RaceConst.RoadDirection.Reverse);
		// For reverse races the road texture's U scale becomes -1, which mirrors it horizontally.
		// Forward races keep 1.
		this.roadDirMaterital.mainTextureScale = new Vector2((float)((RaceManager.levelConfig.direction != RaceConst.RoadDirection.Reverse) ? 1 : -1), 1f);
		this.lapFont = new LapFont(this.raceway);
		this.CreateRacers();
		this.carCamera = GameObject.FindWithTag("MainCamera").GetComponent<CarCamera>();
		this.carCamera.Setup(res, this.racer);
		GameObject gameObject = UnityEngine.Object.Instantiate(this.prefabRaceUI) as GameObject;
		gameObject.transform.position = new Vector3(10000f, 10000f, 0f);
		this.raceUI = gameObject.GetComponent<RaceUI_NGUI>();
		this.raceUI.Setup(this);
		this.npm = NitroPoint_Manager.Setup(this);
		this.cpm = CheckPoint_Manager.Setup(this);
		this.SetupStatusItems();
		this.SwitchStatus(RaceStatus.Idle);
		this.strategyMgr = StrategyManager.Init(this);
	}

	/// <summary>
	/// Ten slots, one per RaceStatus value used as an index. The order of the two final assignments
	/// has no effect.
	/// </summary>
	private void SetupStatusItems()
	{
		this.statusItems = new RaceStatusItem[10];
		this.statusItems[0] = new RaceStatusPreview(this, RaceStatus.Ready);
		this.statusItems[1] = new RaceStatusCountDown(this, RaceStatus.Racing);
		this.statusItems[2] = new RaceStatusRacing(this, RaceStatus.Paused);
		this.statusItems[3] = new RaceStatusPaused(this, RaceStatus.Resume);
		this.statusItems[4] = new RaceStatusResume(this, RaceStatus.Stoped);
		this.statusItems[5] = new RaceStatusStoped(this, RaceStatus.Idle);
		this.statusItems[6] = new RaceStatusWaitPB(this, RaceStatus.Racing);
		this.statusItems[7] = new RaceStatusStopPB(this, RaceStatus.Idle);
		this.statusItems[9] = new RaceStatusARPaused(this, RaceStatus.Resume);
		this.statusItems[8] = new RaceStatusStopPBAfterGame(this, RaceStatus.Idle);
	}

	public void ShowAwardCar()
	{
		for (int i = 0; i < RaceManager.playerCount; i++)
		{
			if (this.cars[i] != this.awardCar)
			{
				this.cars[i].gameObject.SetActive(false);
			}
			else
			{
				this.awardCar.StopDrift();
				this.awardCar.enabled = false;
				this.awardCar.DestroyRacerCard();
				this.awardCar.carRigidbody.velocity = Vector3.zero;
				// Stops the award car and locks X/Z movement and all rotation, leaving only
				// vertical movement, so it stays in place for the showcase.
				this.awardCar.carRigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
			}
		}
		// The staging in ShowAwardCarImp runs as the FlashScreen callback, not immediately.
		this.raceUI.FlashScreen(new UIEventListener.VoidDelegate(this.ShowAwardCarImp));
	}

	/// <summary>
	/// Does nothing unless a "boss" car was found in CreateRacers. The camera is unparented from
	/// its controllers and placed at the start point. It is then parented to the car before the
	/// car's last move, so the camera is carried along and keeps its framing relative to the car.
	/// </summary>
	public void ShowAwardCarImp(GameObject go)
	{
		if (this.awardCarName != null)
		{
			this.sound.StopAll();
			this.lapFont.Reset();
			Transform startPoint = this.raceway.startPoint;
			Transform transform = this.awardCar.transform;
			Transform transform2 = this.carCamera.transform;
			this.carCamera.carObserver.enabled = false;
			this.carCamera.enabled = false;
			this.carCamera.mainCamera.fieldOfView = this.carCamera.fieldOfViewMin;
			transform2.parent = startPoint;
			transform2.localPosition = new Vector3(0f, 0.79f, -3f);
			transform2.localEulerAngles = new Vector3(0f, 0f, 0f);
			transform.parent = startPoint;
			transform.localPosition = new Vector3(1f, 0.1f, 0f);
			transform.localEulerAngles = new Vector3(0f, 230f, 0f);
			transform2.parent = transform;
			transform.localPosition = new Vector3(4.2f, 0.1f, 0f);
		}
	}

	public static string StartLevel(RaceConfig config, VehicleInfo vehicle, int position)
	{
		return RaceManager.StartLevel(config, vehicle, position, true);
	}

	/// <summary>
	/// Clamps the hero slot to 0..AI count, so CreateRacers always has a valid slot among AI count
	/// + 1 players. With 5 AIs, a position of 9 becomes 5. It returns the road scene name only when
	/// loading is deferred, and null after starting the load itself.
	/// </summary>
	public static string StartLevel(RaceConfig config, VehicleInfo vehicle, int position, bool isStartImmediately)
	{
		AudioUtil.StopBackgroundMusic();
		RaceManager.levelConfig = config;
		RaceManager.heroVehicle = vehicle;
		int aICount = RaceManager.levelConfig.GetAICount();
		if (position < 0)
		{
			RaceManager.heroPosition = 0;
		}
		else if (position > aICount)
		{
			RaceManager.heroPosition = aICount;
		}
		else
		{
			RaceManager.heroPosition = position;
		}
		if (isStartImmediately)
		{
			Constant.ReplaceSceneWithLoading(null, RaceManager.levelConfig.roadName);
			return null;
		}
		return RaceManager.levelConfig.roadName;
	}

	/// <summary>
	/// The 0.01 threshold stops repeat calls from sending pause to sound and cars again once time
	/// is already frozen.
	/// </summary>
	public void StopTheTime()
	{
		if (Time.timeScale >= 0.01f)
		{
			Time.timeScale = 0f;
			this.sound.OnPauseGame();
			for (int i = 0; i < RaceManager.playerCount; i++)
			{
				this.cars[i].OnPauseGame();
			}
		}
	}

	public void Suspend()
	{
		SleepModeManager.instance.RestoreSleepMode();
		this.statusItems[(int)this.status].Suspend();
	}

	public bool SwitchCameraView()
	{
		if (this.carCamera.SwitchView())
		{
			// Saves the view so it persists, with 1 for third-person and 0 otherwise.
			GameSettings.DriveView = ((!this.carCamera.IsThirdView) ? 0 : 1);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Does nothing when v is already the current status. Leave is skipped on the first switch,
	/// when the previous status is Invalid and has no handler.
	/// </summary>
	public void SwitchStatus(RaceStatus v)
	{
		if (this.status != v)
		{
			this.prevStatus = this.status;
			this.status = v;
			if (this.prevStatus != RaceStatus.Invalid)
			{
				this.statusItems[(int)this.prevStatus].Leave(v);
			}
			this.statusItems[(int)this.status].Enter(this.prevStatus);
		}
	}

	public void UnlockNitros()
	{
	}

	protected virtual void Update()
	{
		this.statusItems[(int)this.status].Update();
	}

	public void UpdateAIN2OCount()
	{
		for (int i = 0; i < RaceManager.playerCount; i++)
		{
			if (this.cars[i] != this.racer)
			{
				((WMCar_AI)this.cars[i]).UpdateN2OCount();
			}
		}
	}

	/// <summary>
	/// Among the other cars, it picks the nearest one the hero is directly behind: the hero must be
	/// more than 5 units behind it in its local space, within ±2 laterally and between -5 and 2
	/// vertically. Starting num at -50 limits the search to 50 units. If hero local z is -8 for car
	/// A and -20 for car B, A is chosen. If no car fits, null is passed.
	/// </summary>
	private void UpdateFollow()
	{
		WMCar followCar = null;
		float num = -50f;
		for (int i = 0; i < RaceManager.playerCount; i++)
		{
			if (this.cars[i] != this.racer)
			{
				Vector3 vector = this.cars[i].carTransform.InverseTransformPoint(this.racer.carTransform.position);
				if (vector.z < -5f && vector.z > num && vector.x > -2f && vector.x < 2f && vector.y > -5f && vector.y < 2f)
				{
					followCar = this.cars[i];
					num = vector.z;
				}
			}
		}
		this.racer.FollowCar(followCar);
	}

	/// <summary>
	/// The fastest quality tier drops lightmaps when the resource allows it, makes ambient light
	/// white and lengthens the physics step to 0.018 s. Other tiers use 0.01 s.
	/// </summary>
	private void UpdateQuality()
	{
		if (QualityManager.IsFastest())
		{
			if (this.res.couldRemoveLightmaps)
			{
				LightmapSettings.lightmaps = null;
				RenderSettings.ambientLight = Color.white;
			}
			Time.fixedDeltaTime = 0.018f;
		}
		else
		{
			Time.fixedDeltaTime = 0.01f;
		}
	}

	/// <summary>
	/// Runs a bubble sort that moves cars ahead to lower indices. Each outer pass settles the car
	/// at index i, which is then given standing i. Index 0 is assigned last, so 0 is the leader.
	/// Only the first playerCount entries are sorted, so kicked-out cars stay at the tail.
	/// </summary>
	public void UpdateStandings(bool force)
	{
		this.updateInterval += Time.deltaTime;
		if (force || this.updateInterval > 0.3f)
		{
			this.updateInterval = 0f;
			for (int i = RaceManager.playerCount - 1; i > 0; i--)
			{
				for (int j = 0; j < i; j++)
				{
					if (this.cars[j].Behind(this.cars[j + 1]))
					{
						WMCar wMCar = this.cars[j];
						this.cars[j] = this.cars[j + 1];
						this.cars[j + 1] = wMCar;
					}
				}
				this.cars[i].UpdateStanding(i);
			}
			this.cars[0].UpdateStanding(0);
		}
	}
}
