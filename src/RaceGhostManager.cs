using System.Collections;
using UnityEngine;

/// <summary>
/// The manager on the race manager prefab. A normal race is recorded frame by frame to the replay
/// file (Playback). After the game, PlayBack replays that file in the same scene: the cars move
/// through the recorded frames while the scenic cameras follow the hero, and the end of the file
/// shows the result window again (StopAfterGamePB).
/// </summary>
public class RaceGhostManager : RaceManager
{
	public static EnvCameraManager envCameraManager;

	public static LevelInfo currentLevelInfo;

	/// <summary>
	/// Set while a race is being recorded for a later replay.
	/// </summary>
	public static bool NeedPlayBack;

	/// <summary>
	/// Set while a replay holds the checkpoint clock.
	/// </summary>
	public static bool ReplayLock;

	private Playback playback;

	private int playBackCarNum;

	private float playBackTime;

	private float frameTime;

	private ArrayList frames = new ArrayList();

	private ArrayList nitroBits = new ArrayList();

	/// <summary>
	/// Starts a race driven by the player, as opposed to a replay.
	/// </summary>
	public static void StartNornalLevel(RaceConfig config, VehicleInfo hero, int position, bool isStartImmediately)
	{
		RaceManager.IsNormal = true;
		RaceManager.AfterGame = false;
		RaceGhostManager.ReplayLock = false;
		RaceGhostManager.NeedPlayBack = true;
		RaceManager.StartLevel(config, hero, position, isStartImmediately);
	}

	protected override void Awake()
	{
		base.Awake();
		this.playback = new Playback();
		this.playback.Init();
	}

	/// <summary>
	/// Leaving the race goes through StopPB: the screen flashes, the sound stops and the menus
	/// open.
	/// </summary>
	public override void ExitReplay()
	{
		base.SwitchStatus(RaceStatus.StopPB);
	}

	/// <summary>
	/// The end of a race closes its file. A replay does not finish: it ends with its file.
	/// </summary>
	public override void Finished(int status)
	{
		if (RaceManager.IsNormal)
		{
			this.playback.WriteRecodeEnd();
			base.Finished(status);
		}
	}

	/// <summary>
	/// Replays the recorded race from its first frame, without a countdown (WaitPB). The cars stop
	/// driving themselves and their registers keep the race's results. A file that cannot be read
	/// leaves the race as it is and gives the read error.
	/// </summary>
	public Playback.ReadError PlayBack()
	{
		int carNum = 0;
		int dir = 0;
		int roadGId = 0;
		int circles = 0;
		ArrayList times = new ArrayList();
		ArrayList carGID = new ArrayList();
		ArrayList paint = new ArrayList();
		ArrayList name = new ArrayList();
		ArrayList topSpeed = new ArrayList();
		Playback.ReadError error = this.playback.ReadRecodeHead(ref carNum, ref dir, ref roadGId, ref circles, ref times, ref carGID, ref paint, ref name, ref topSpeed);
		if (error != Playback.ReadError.READ_ERROR_NONE)
		{
			Debug.Log("PlayBack: " + error);
			return error;
		}
		this.playBackCarNum = carNum;
		RaceManager.IsNormal = false;
		RaceManager.AfterGame = true;
		RaceGhostManager.ReplayLock = true;
		RaceGhostManager.NeedPlayBack = false;
		this.raceUI.HideFinishedWindow();
		for (int i = 0; i < this.cars.Length; i++)
		{
			this.cars[i].enabled = false;
			this.cars[i].wayKnow.Reset();
		}
		envCameraManager.enabled = true;
		envCameraManager.Setup(this.racer, envCameraManager.NeedSwitchEnvCamera);
		envCameraManager.SwitchCamera();
		this.playback.PlayReset();
		this.playBackTime = 0f;
		this.frameTime = 0f;
		base.SwitchStatus(RaceStatus.WaitPB);
		return error;
	}

	/// <summary>
	/// Restart during a replay plays it again; from the result window after a replay, the race
	/// itself starts again and is recorded anew.
	/// </summary>
	public override void RestartGame()
	{
		if (!RaceManager.IsNormal && this.status != RaceStatus.StopAfterGamePB)
		{
			this.PlayBack();
			return;
		}
		if (!RaceManager.IsNormal)
		{
			RaceManager.IsNormal = true;
			RaceManager.AfterGame = false;
			RaceGhostManager.ReplayLock = false;
			RaceGhostManager.NeedPlayBack = true;
			envCameraManager.enabled = false;
			envCameraManager.Restart();
			envCameraManager.SwitchCamera();
		}
		base.RestartGame();
		this.playback.Init();
	}

	protected override void Update()
	{
		base.Update();
		if (RaceManager.IsNormal)
		{
			// The countdown, while game time stands still, is recorded as frames at time zero,
			// which the replay passes over.
			if (this.status == RaceStatus.Ready || this.status == RaceStatus.Racing)
			{
				this.playback.UpdateRecode(this.status == RaceStatus.Ready);
			}
		}
		else if (this.status == RaceStatus.Racing)
		{
			this.UpdatePlayBack();
		}
	}

	/// <summary>
	/// Each read gives at most one frame, so frames are read and shown until the one due at the
	/// replay's time comes back again. The end of the file, or any read error, ends the replay.
	/// </summary>
	private void UpdatePlayBack()
	{
		Playback.ReadError error;
		float lastTime;
		do
		{
			lastTime = this.frameTime;
			error = this.playback.ReadRecodeBody(this.playBackCarNum, this.playBackTime, ref this.frames, ref this.nitroBits, true);
			if (error != Playback.ReadError.READ_ERROR_NONE)
			{
				base.SwitchStatus(RaceStatus.StopAfterGamePB);
				return;
			}
			this.ShowFrame();
		}
		while (this.frameTime > lastTime);
		this.playBackTime += Time.deltaTime;
	}

	private void ShowFrame()
	{
		for (int i = 0; i < this.cars.Length; i++)
		{
			WMCar car = this.cars[i];
			PBData data = (PBData)this.frames[car.carId];
			car.carTransform.position = data.World;
			if (!data.Hide)
			{
				car.carTransform.eulerAngles = data.Rotate;
				car.BodyRotationAngle = data.DriftAngle;
				car.carSteer = data.CarSteer;
				car.TurnOnBlackLights(data.CarBrake);
				for (int id = 1; id <= 4; id <<= 1)
				{
					if ((data.FlagNitro & id) != (car.currentEffectNitros & id))
					{
						if ((data.FlagNitro & id) != 0)
						{
							car.FireNitro(id);
						}
						else
						{
							car.StopNitro(id);
						}
					}
				}
			}
			// The road position drives the standings and the scenic cameras' hover side.
			car.wayKnow.Trace(data.World);
		}
		PBData hero = (PBData)this.frames[this.playBackCarNum - 1];
		this.frameTime = hero.CurrentTime;
		this.racer.carSpeedKM = hero.CurrentSpeed;
		if (this.npm != null)
		{
			this.npm.SetEatTimes(this.nitroBits);
		}
	}
}
