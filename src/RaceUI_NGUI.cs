using UnityEngine;

/// <summary>
/// The race HUD (NGUI), on RaceManager.prefabRaceUI. panelControl is the HUD's root panel and
/// stays up while paused; panelRacing holds what shows only while racing: lap, position, minimap,
/// the touch buttons and the pause, camera and input buttons. The HUD also runs the countdown that
/// takes the race from Ready to Racing, the white flash between scenes and the race mode.
/// </summary>
public class RaceUI_NGUI : RaceUIBase
{
	private const float COUNT_DOWN_TIME = 3f;

	private const float GO_SHOW_TIME = 1f;

	private const float FLASH_IN_TIME = 0.2f;

	private const float FLASH_OUT_TIME = 0.3f;

	private const float KICKOUT_SHOW_TIME = 3f;

	private const float SHIT_SHOW_TIME = 2f;

	public UISprite spriteRaceMode;

	public UILabel labelTip;

	public UILabel labelPosition;

	public UILabel labelLap;

	public UILabel labelCountDown;

	public GameObject outNotice;

	public GameObject panelControl;

	public GameObject panelRacing;

	public RaceUI_10sCountDown label10sCountDown;

	public RaceUI_ResumeCountdown resumeCountdown;

	public RaceUI_ButtonX btnLeft;

	public RaceUI_ButtonX btnRight;

	public RaceUI_ButtonX btnBrake;

	public RaceUI_ButtonX btnNitro;

	/// <summary>
	/// The tilt hint shown instead of the steering buttons in sensor mode.
	/// </summary>
	public GameObject sensorHint;

	public GameObject btnPause;

	public GameObject btnCamera;

	public GameObject btnInputScreen;

	public GameObject btnInputSensor;

	public MiniMap miniMap;

	public GameObject kickoutNotice;

	public UILabel labelKickout;

	public UISprite spriteFlash;

	public ShitWidget shitWidget;

	public TutorialController tutorial;

	private RaceMode raceMode;

	private RaceStatus lastStatus = RaceStatus.Invalid;

	private int lastStanding = -1;

	private float countDownTime;

	private float goTime;

	private bool leftPressed;

	private bool rightPressed;

	private bool brakePressed;

	/// <summary>
	/// Below zero while no flash runs.
	/// </summary>
	private float flashTime = -1f;

	private UIEventListener.VoidDelegate flashHandler;

	/// <summary>
	/// Set while the race pauses on an empty nitro, so the pause window is the nitro shop.
	/// </summary>
	private bool nitroShop;

	public override void Setup(RaceManager mgr)
	{
		base.Setup(mgr);
		this.btnLeft.Setup(null, this.OnLeftButton);
		this.btnRight.Setup(null, this.OnRightButton);
		this.btnBrake.Setup(null, this.OnBrakeButton);
		this.btnNitro.Setup(null, this.OnNitroButton);
		UIEventListener.Get(this.btnPause).onClick = this.OnClickPause;
		UIEventListener.Get(this.btnCamera).onClick = this.OnClickCamera;
		UIEventListener.Get(this.btnInputScreen).onClick = this.OnClickInputScreen;
		UIEventListener.Get(this.btnInputSensor).onClick = this.OnClickInputSensor;
		this.miniMap.Setup(mgr.Resource, mgr);
		this.raceMode = RaceMode.Create(this);
		this.raceManager.SetCameraView(GameSettings.DriveView == 1, false);
		this.spriteFlash.gameObject.SetActive(false);
		this.resumeCountdown.Hide();
		this.tutorial.Stop();
		this.ClearNotices();
		// Forced, so the hero gets its driver now, before the first race frame.
		this.UpdateControlWay(true);
		this.HideRacingWindow();
	}

	private void ClearNotices()
	{
		this.labelCountDown.gameObject.SetActive(false);
		this.outNotice.SetActive(false);
		this.kickoutNotice.SetActive(false);
		this.label10sCountDown.Reset();
		this.shitWidget.Reset();
		this.UpdateLapInfo(1);
	}

	public override void Reset()
	{
		base.Reset();
		this.raceMode.Reset();
		this.lastStatus = RaceStatus.Invalid;
		this.lastStanding = -1;
		this.goTime = 0f;
		this.ClearNotices();
		this.ReleaseButtons();
	}

	public override void ResetValue()
	{
		base.ResetValue();
		this.carSteerPressed = 0;
		this.ReleaseButtons();
	}

	private void ReleaseButtons()
	{
		this.btnLeft.Reset();
		this.btnRight.Reset();
		this.btnBrake.Reset();
		this.btnNitro.Reset();
	}

	public override void Update()
	{
		base.Update();
		if (this.goTime > 0f)
		{
			this.goTime -= RealTime.deltaTime;
			if (this.goTime <= 0f)
			{
				this.labelCountDown.gameObject.SetActive(false);
			}
		}
		this.UpdateFlash();
		RaceStatus status = this.raceManager.Status;
		if (status != this.lastStatus)
		{
			this.lastStatus = status;
			if (status == RaceStatus.Ready)
			{
				this.countDownTime = COUNT_DOWN_TIME;
				this.ShowCountDown((int)COUNT_DOWN_TIME);
			}
			else if (this.goTime <= 0f)
			{
				// A countdown left by a pause; "GO" keeps its own time.
				this.labelCountDown.gameObject.SetActive(false);
			}
		}
		if (status == RaceStatus.Ready)
		{
			this.UpdateCountDown();
		}
		else if (status == RaceStatus.Racing)
		{
			this.raceMode.Update(Time.deltaTime);
			if (this.watchCar.standing != this.lastStanding)
			{
				this.lastStanding = this.watchCar.standing;
				this.raceMode.OnNewStanding(this.lastStanding);
			}
		}
	}

	/// <summary>
	/// Game time stands still during Ready, so the count runs on unscaled time. For example, 2.4 s
	/// left shows 3 and 0.5 s shows 1.
	/// </summary>
	private void UpdateCountDown()
	{
		this.countDownTime -= RealTime.deltaTime;
		if (this.countDownTime <= 0f)
		{
			this.labelCountDown.gameObject.SetActive(false);
			this.raceManager.CurrentStatus.MoveStatusNext();
			return;
		}
		int num = (int)this.countDownTime + 1;
		if (num != this.countDownNum)
		{
			this.ShowCountDown(num);
		}
	}

	public override void ShowCountDown(int num)
	{
		base.ShowCountDown(num);
		this.labelCountDown.text = num.ToString();
		this.labelCountDown.gameObject.SetActive(true);
	}

	/// <summary>
	/// Touch buttons in screen mode steer and brake; the nitro button fires on press. carSteer and
	/// brakeKey were cleared by the caller for this frame.
	/// </summary>
	protected override void UpdateControls()
	{
		int count = Input.touchCount;
		if (count == 0)
		{
			this.ReleaseButtons();
		}
		for (int i = 0; i < count; i++)
		{
			Touch touch = Input.GetTouch(i);
			this.btnLeft.TestTouch(touch.fingerId, touch.phase, touch.position);
			this.btnRight.TestTouch(touch.fingerId, touch.phase, touch.position);
			this.btnBrake.TestTouch(touch.fingerId, touch.phase, touch.position);
			this.btnNitro.TestTouch(touch.fingerId, touch.phase, touch.position);
		}
		this.carSteerPressed = (this.rightPressed ? 1 : 0) - (this.leftPressed ? 1 : 0);
		if (this.inputMode == RaceUIBase.InputMode.ScreenMode)
		{
			this.carSteer = (float)this.carSteerPressed;
		}
		if (this.brakePressed)
		{
			this.SoftBrake();
		}
	}

	private void OnLeftButton(RaceUI_ButtonX item, bool press)
	{
		this.leftPressed = press;
	}

	private void OnRightButton(RaceUI_ButtonX item, bool press)
	{
		this.rightPressed = press;
	}

	private void OnBrakeButton(RaceUI_ButtonX item, bool press)
	{
		this.brakePressed = press;
	}

	private void OnNitroButton(RaceUI_ButtonX item, bool press)
	{
		if (press)
		{
			this.NitroFire();
		}
	}

	private void OnClickPause(GameObject go)
	{
		this.PauseRace();
	}

	private void OnClickCamera(GameObject go)
	{
		this.SwitchCameraView();
	}

	private void OnClickInputScreen(GameObject go)
	{
		this.SwitchInputScreen();
	}

	private void OnClickInputSensor(GameObject go)
	{
		this.SwitchInputSensor();
	}

	/// <summary>
	/// Once the race's nitro is spent, a press that can fire (no nitro burning or cooling) takes one
	/// from the player's own; with none of that either, the race pauses on the nitro shop (not in an
	/// award-rank match, which pauses only to quit).
	/// </summary>
	public override void NitroFire()
	{
		RandomProp nitro = this.watchCar.stockNitro;
		if (nitro.Count == 0)
		{
			// One lent to ask whether this press could fire.
			nitro.Add(1);
			bool couldFire = nitro.CouldFire();
			nitro.Add(-1);
			if (couldFire && GameSettings.CountN2O > 0)
			{
				GameSettings.AddCountN2O(-1);
				nitro.Add(1);
			}
			else if (couldFire && !SceneConstant.isAwardRank)
			{
				this.nitroShop = true;
				this.PauseRace();
				this.nitroShop = false;
				return;
			}
		}
		nitro.FireProp();
	}

	public override void ShowPauseWindow()
	{
		if (!this.nitroShop)
		{
			base.ShowPauseWindow();
			return;
		}
		AbstractController shop = null;
		shop = NewN2OPauseController.Create(delegate(GameObject go)
		{
			shop.Remove();
			this.ContinueRace();
		});
	}

	public override void SwitchCameraView()
	{
		this.raceManager.SwitchCameraView();
	}

	/// <summary>
	/// The steering buttons, and the hero driven by them. The switch button offers the other mode.
	/// </summary>
	protected override void ShowInputScreen()
	{
		this.btnLeft.SetActive(true);
		this.btnRight.SetActive(true);
		this.sensorHint.SetActive(false);
		this.btnInputScreen.SetActive(false);
		this.btnInputSensor.SetActive(true);
		this.watchCar.SetDriver(RaceConst.DriverMode.ScreenMode, this);
	}

	/// <summary>
	/// Tilt steers (RaceUIBase.InputSensor); brake and nitro stay on buttons.
	/// </summary>
	protected override void ShowInputSensor()
	{
		this.btnLeft.SetActive(false);
		this.btnRight.SetActive(false);
		this.leftPressed = false;
		this.rightPressed = false;
		this.sensorHint.SetActive(true);
		this.btnInputScreen.SetActive(true);
		this.btnInputSensor.SetActive(false);
		this.watchCar.SetDriver(RaceConst.DriverMode.SensorMode, this);
	}

	public override void ShowRacingWindow(bool showGo)
	{
		this.panelRacing.SetActive(true);
		base.ShowRacingWindow(showGo);
		if (showGo)
		{
			this.labelCountDown.text = "GO";
			this.labelCountDown.gameObject.SetActive(true);
			this.goTime = GO_SHOW_TIME;
		}
	}

	public override void HideRacingWindow()
	{
		this.panelRacing.SetActive(false);
		this.ReleaseButtons();
	}

	/// <summary>
	/// lap is 1-based.
	/// </summary>
	public void UpdateLapInfo(int lap)
	{
		this.labelLap.text = lap + "/" + RaceManager.levelConfig.circles;
	}

	public void UpdatePositionInfo()
	{
		// A hero knocked out keeps the standing it was cut at, past the cars left in the race.
		this.labelPosition.text = (this.watchCar.standing + 1) + "/" + Mathf.Max(this.watchCar.standing + 1, this.raceManager.PlayerCount);
	}

	/// <summary>
	/// lap is the zero-based lap the hero has started.
	/// </summary>
	public override void NewLap(int lap)
	{
		this.raceMode.OnNewLap(lap);
	}

	public void NextCheckPoint()
	{
		this.raceMode.NextCheckPoint();
	}

	/// <summary>
	/// Elimination: names the two cars out, moves the out-warning on to the next cut and refreshes
	/// the position, whose player count has just dropped.
	/// </summary>
	public void OnKickout(int lap, int playerCount, string name1, string name2)
	{
		this.labelKickout.text = name1 + "\n" + name2;
		this.kickoutNotice.SetActive(true);
		base.CancelInvoke("HideKickout");
		base.Invoke("HideKickout", KICKOUT_SHOW_TIME);
		// After the last lap there is no further cut to watch.
		if (lap < RaceManager.levelConfig.circles)
		{
			((RaceMode_Out)this.raceMode).UpdateWatchInfo(lap);
		}
		this.UpdatePositionInfo();
	}

	private void HideKickout()
	{
		this.kickoutNotice.SetActive(false);
	}

	/// <summary>
	/// A rival taunts the hero after a crash.
	/// </summary>
	public override void ShowShitMessage(StrategyManager.HeroEvent evt)
	{
		if (evt == StrategyManager.HeroEvent.CRASH)
		{
			this.shitWidget.Reset();
			this.shitWidget.labelMsg.text = i18n.GetString((int)StringEnum.ShitCrash);
			this.shitWidget.gameObject.SetActive(true);
			base.CancelInvoke("HideShitMessage");
			base.Invoke("HideShitMessage", SHIT_SHOW_TIME);
		}
	}

	private void HideShitMessage()
	{
		this.shitWidget.Reset();
	}

	/// <summary>
	/// White flash on unscaled time: fades in, calls hdlr at full white, fades out. A flash asked for
	/// while another waits for its peak calls the waiting handler at once.
	/// </summary>
	public override void FlashScreen(UIEventListener.VoidDelegate hdlr)
	{
		if (this.flashHandler != null)
		{
			UIEventListener.VoidDelegate pending = this.flashHandler;
			this.flashHandler = null;
			pending(this.spriteFlash.gameObject);
		}
		this.flashHandler = hdlr;
		this.flashTime = 0f;
		this.spriteFlash.alpha = 0f;
		this.spriteFlash.gameObject.SetActive(true);
	}

	private void UpdateFlash()
	{
		if (this.flashTime < 0f)
		{
			return;
		}
		this.flashTime += RealTime.deltaTime;
		if (this.flashTime < FLASH_IN_TIME)
		{
			this.spriteFlash.alpha = this.flashTime / FLASH_IN_TIME;
			return;
		}
		if (this.flashHandler != null)
		{
			this.spriteFlash.alpha = 1f;
			UIEventListener.VoidDelegate handler = this.flashHandler;
			this.flashHandler = null;
			handler(this.spriteFlash.gameObject);
			return;
		}
		float t = (this.flashTime - FLASH_IN_TIME) / FLASH_OUT_TIME;
		if (t >= 1f)
		{
			this.flashTime = -1f;
			this.spriteFlash.gameObject.SetActive(false);
		}
		else
		{
			this.spriteFlash.alpha = 1f - t;
		}
	}

	/// <summary>
	/// The tutorial runs on the first race only.
	/// </summary>
	public override TutorialController ShowHelp()
	{
		if (TutorialController.IsNeeded())
		{
			this.tutorial.Begin(this.raceManager);
			return this.tutorial;
		}
		return null;
	}

	public override void ContinueHelp()
	{
		this.tutorial.Continue();
	}

	public override void StopHelp()
	{
		this.tutorial.Stop();
	}

	public override void SuspendHelp()
	{
		this.tutorial.Suspend();
	}
}
