/*
 * Abstract race screen base that sits between a RaceManager and the concrete race UI. It turns
 * touch or tilt input into steer and brake values, which are read back through the PE_IUserInput
 * properties. Setup must run first, because Update, pause handling, exit and the result window all
 * use the stored manager. Each frame, Update either turns a pending pause into raceManager.Pause
 * or, while racing or ready, clears the brake, samples input for the current mode and calls the
 * UpdateControls hook. Show methods create the pause and result windows only when their field is
 * null, and Hide methods remove them and clear the field.
 */
using System.Text;
using UnityEngine;

public abstract class RaceUIBase : AbstractController, ItemSettingWidget.SettingChangedListener, RaceUI, PE_IUserInput
{
    public enum InputMode
    {
        ScreenMode,
        SensorMode
    }

    /// <summary>
    /// Dead zone on the horizontal tilt axis: readings within ±0.06 count as level.
    /// </summary>
    private const float SENSOR_SENSITIVITY = 0.06f;
    protected RaceManager raceManager;

    protected WMCar watchCar;
    protected bool applicationPaused;
    /// <summary>
    /// Starts in ScreenMode until UpdateControlWay applies GameSettings.ControlWay.
    /// </summary>
    protected InputMode inputMode = InputMode.ScreenMode;

    protected bool brakeKey = false;
    protected float carSteer = 0;
    protected int carSteerPressed = 0;
    protected int countDownNum;
    protected float showReset = 0;

    /// <summary>
    /// Static, so the count runs across every race UI instance and every race, not just this one.
    /// </summary>
    static int adCounter = 0;

    /// <summary>
    /// Shared builder reused by FormatSeconds instead of allocating one per call; it is emptied at
    /// the start of each call.
    /// </summary>
    static StringBuilder tempStr = new StringBuilder();
    /// <summary>
    /// Frame-rate cap saved when the application goes to background and restored when it returns.
    /// </summary>
    private int savedTargetRate;
    private AbstractController pauseController;
    private AbstractController resultController;

    public abstract void ContinueHelp();
    public abstract void FlashScreen(UIEventListener.VoidDelegate hdlr);
    public abstract void HideRacingWindow();
    public abstract void NewLap(int lap);
    public abstract void NitroFire();
    public abstract TutorialController ShowHelp();
    protected abstract void ShowInputScreen();

    protected abstract void ShowInputSensor();

    public abstract void ShowShitMessage(StrategyManager.HeroEvent evt);
    public abstract void StopHelp();
    public abstract void SuspendHelp();
    public abstract void SwitchCameraView();

    public void ContinueRace()
    {
        HidePauseWindow();
        raceManager.Resume();
    }

    protected void ExitMatchConfirm(GameObject btn)
    {
        SceneConstant.ShowCommonScene(3);
    }

    /// <summary>
    /// Only award-rank normal races ask for confirmation; replays and non-award sessions leave at
    /// once through ExitReplay.
    /// </summary>
    public void ExitRace()
    {
        if (SceneConstant.isAwardRank)
        {
            if (RaceManager.IsNormal)
            {
                this.ShowExitMatch();
            }
            else
            {
                RaceManager.instance.ExitReplay();
            }
        }
        else
        {
            RaceManager.instance.ExitReplay();
        }
    }

    /// <summary>
    /// Formats a time in hundredths of a second as mm:ss.hh, padding each part to two digits.
    /// Negative input gets a leading "-", and minutes above 99 simply print more digits.
    /// </summary>
    public static string FormatSeconds(int i, int sec100)
    {
        tempStr.Remove(0, tempStr.Length);
        if (sec100 < 0)
        {
            tempStr.Append("-");
            sec100 = -sec100;
        }
        // Example: 7543 gives num=1, num2=(7543-6000)/100=15 and num3=43, so the result is
        // "01:15.43".
        int num = sec100 / 6000;
        int num2 = (sec100 - (num * 6000)) / 100;
        int num3 = sec100 % 100;
        if (num > 9)
        {
            tempStr.Append(num);
        }
        else
        {
            tempStr.Append("0");
            tempStr.Append(num);
        }
        tempStr.Append(":");
        if (num2 > 9)
        {
            tempStr.Append(num2);
        }
        else
        {
            tempStr.Append("0");
            tempStr.Append(num2);
        }
        tempStr.Append(".");
        if (num3 > 9)
        {
            tempStr.Append(num3);
        }
        else
        {
            tempStr.Append("0");
            tempStr.Append(num3);
        }

        return tempStr.ToString();
    }

    public InputMode GetInputMode()
    {
        return this.inputMode;
    }

    public void HideFinishedWindow()
    {
        if (this.resultController != null)
        {
            this.resultController.Remove();
            this.resultController = null;
        }
    }

    public void HidePauseWindow()
    {
        if (this.pauseController != null)
        {
            this.pauseController.Remove();
            this.pauseController = null;
        }
    }

    public void HideSettingWindow()
    {
    }

    /// <summary>
    /// Steer from device tilt: the dead zone is subtracted rather than clamped, so steering rises
    /// smoothly from zero at its edge. Example: x=0.26 becomes 0.20, giving steer 0.6, while
    /// x=-0.03 gives 0.
    /// </summary>
    void InputSensor()
    {
        Vector3 vector = Input.acceleration;
        float num = vector.x;
        if (num < -SENSOR_SENSITIVITY)
        {
            num += SENSOR_SENSITIVITY;
        }
        else if (num > SENSOR_SENSITIVITY)
        {
            num -= SENSOR_SENSITIVITY;
        }
        else
        {
            num = 0f;
        }
        this.carSteer = num * 3;
    }

    /// <summary>
    /// On resume this only restores the frame-rate cap. On going to background, a race that is in
    /// progress and not already suspended gets applicationPaused set, so the next Update pauses it.
    /// Sound is paused, and either the normal music or the playback music is stopped.
    /// </summary>
    void OnApplicationPause(bool isPause)
    {
        Debug.Log("OnApplicationPause:" + isPause);
        if (!isPause)
        {
            Application.targetFrameRate = this.savedTargetRate;
            return;
        }
        switch (raceManager.Status)
        {
            case RaceStatus.Idle:
            case RaceStatus.Ready:
            case RaceStatus.Racing:
            case RaceStatus.Resume:
                if (!raceManager.IsSuspended())
                {
                    applicationPaused = true;
                    raceManager.sound.OnPauseGame();
                    if (RaceManager.IsNormal)
                        raceManager.sound.StopBackgroundMusic();
                    else
                    {
                        raceManager.sound.StopPlayBackMusic();
                    }
                }
                break;
        }
        // Input is cleared so no steer or brake survives the trip to background.
        ResetValue();
        // Saved before being overwritten, so the resume branch can put back the earlier value.
        this.savedTargetRate = Application.targetFrameRate;
        Application.targetFrameRate = 0;

    }

    /// <summary>
    /// Shows an interstitial on every third pause: pauses 3, 6, 9 and so on.
    /// </summary>
    void OnPauseRace()
    {
        adCounter++;
        Debug.Log("adCounter:" + adCounter + " = " + adCounter % 3);
        if (adCounter % 3 == 0)
        {
            PlatformUtil.Instance.QX_ShowInterstitial();
        }
    }

    public void OnSettingBack()
    {
        this.HideSettingWindow();
        this.ShowPauseWindow();
    }

    public void OnSettingChanged(string key, int val)
    {
        Debug.Log("OnSettingChanged:" + key + "=" + val);
        // Only "drive_view" is acted on. A value of 1 passes true as the view flag, and any other
        // value passes false.
        if (key.Equals("drive_view"))
        {
            this.raceManager.SetCameraView(val == 1, true);
        }
    }
    /// <summary>
    /// Handler that ShowFinishedWindow hands to FlashScreen. The finished-car camera starts only in
    /// normal races, but the settlement window opens either way.
    /// </summary>
    void OnShowFinishedRunning(GameObject go)
    {
        if (RaceManager.IsNormal)
            raceManager.carCamera.StartFinishedCarObserver();

        this.ShowSettlementWindow();
    }

    public void PauseRace()
    {
        // The pause comes before OnPauseRace, so the interstitial can appear over an already
        // paused race.
        UMengConstant.CheckFirstPause();
        raceManager.Pause();
        OnPauseRace();
    }


    public virtual void Reset()
    {
    }

    public void ResetCar()
    {
    }

    public virtual void ResetValue()
    {
        brakeKey = false;
        carSteer = 0;
    }
    /// <summary>
    /// Order: close the pause window, let the subclass clear its state through Reset, then restart
    /// the game.
    /// </summary>
    public void RestartRace()
    {
        HidePauseWindow();
        Reset();
        raceManager.RestartGame();
    }

    /// <summary>
    /// Must be called before Update or any pause or exit call, because all of these dereference
    /// raceManager.
    /// </summary>
    public virtual void Setup(RaceManager mgr)
    {
        this.raceManager = mgr;
        this.watchCar = this.raceManager.GetWatchCar();
    }

    public virtual void ShowCountDown(int num)
    {
        countDownNum = num;
    }

    public void ShowExitMatch()
    {
        string str = "Retry?";
        string str2 = "Error";
        str2 = i18n.GetString(42);
        str = i18n.GetString(213);
        ComponentConstant.CreateDialog(null, raceManager.raceUI.panelControl, null, str2, str, new UIEventListener.VoidDelegate(ExitMatchConfirm), null).SetDepth(3);
    }

    public virtual void ShowFinishedWindow()
    {
        this.FlashScreen(new UIEventListener.VoidDelegate(OnShowFinishedRunning));
    }

    public void ShowMatchSuspendView()
    {
        string str = "Retry?";
        string str2 = "Error";
        str = i18n.GetString(214);
        str2 = i18n.GetString(42);
        // The AbstractController on this GameObject owns the alert. Both buttons route to
        // ExitMatchConfirm, so either answer leads to the same scene change.
        AbstractController caller = base.gameObject.GetComponent<AbstractController>();
        AbstractController controller2 = ComponentConstant.CreateAlert(null, caller, str2, str, new UIEventListener.VoidDelegate(this.ExitMatchConfirm), new UIEventListener.VoidDelegate(this.ExitMatchConfirm));
    }

    public virtual void ShowPauseWindow()
    {
        if (this.pauseController == null)
        {
            this.pauseController = NewPauseController.Create();
        }
    }

    /// <summary>
    /// showGo is not used here. The control mode is re-applied without force, so input panels
    /// change only if the setting differs from the current mode.
    /// </summary>
    public virtual void ShowRacingWindow(bool showGo)
    {
        UpdateControlWay(false);
    }

    public void ShowSettingWindow()
    {
    }
    public virtual void ShowSettlementWindow()
    {
        if (this.resultController == null)
        {
            this.resultController = NewResultController.Create(this.raceManager.registers);
        }
    }

    public void SoftBrake()
    {
        brakeKey = true;
    }

    /// <summary>
    /// Unless forced, asking for the current mode does nothing; force re-shows the panels for an
    /// unchanged mode.
    /// </summary>
    protected void SwitchInputMode(InputMode mode, bool force)
    {
        if (force || mode != this.inputMode)
        {
            this.inputMode = mode;
            if (mode == InputMode.ScreenMode)
            {
                ShowInputScreen();
            }
            else if (mode == InputMode.SensorMode)
            {
                ShowInputSensor();
            }
        }
    }

    public void SwitchInputScreen()
    {
        // ControlWay 1 means screen and 0 means sensor, matching the mapping in UpdateControlWay.
        GameSettings.ControlWay = 1;
        SwitchInputMode(InputMode.ScreenMode, false);
    }

    public void SwitchInputSensor()
    {
        GameSettings.ControlWay = 0;
        SwitchInputMode(InputMode.SensorMode, false);
    }

    public override void Update()
    {
        // Pauses flagged by OnApplicationPause or by Escape are applied here on the next frame;
        // that frame then does no input work.
        if (applicationPaused)
        {
            applicationPaused = false;
            raceManager.Pause();
            return;
        }
        else if (raceManager.Status != RaceStatus.Racing && raceManager.Status != RaceStatus.Ready)
            return;

        // Brake is cleared every frame, so it holds only while something calls SoftBrake during
        // that frame.
        brakeKey = false;

        if (inputMode == InputMode.SensorMode)
        {
            InputSensor();
        }
        else
        {
            // Screen mode zeroes steer first, so any on-screen steering has to be set afterwards
            // in UpdateControls.
            carSteer = 0;
        }

        UpdateControls();

        // Escape only flags the pause, and Update applies it next frame. This avoids pausing in
        // the middle of the control update.
        if (Input.GetKeyUp(KeyCode.Escape) && raceManager.Status == RaceStatus.Racing && !raceManager.IsSuspended())
        {
            applicationPaused = true;
            OnPauseRace();
        }

    }

    protected virtual void UpdateControls()
    {
    }

    public void UpdateControlWay(bool force)
    {
        InputMode mode = InputMode.ScreenMode;
        // Any value other than 0 or 1 falls back to ScreenMode.
        switch (GameSettings.ControlWay)
        {
            case 0:
                mode = InputMode.SensorMode;
                break;
            case 1:
                mode = InputMode.ScreenMode;
                break;
        }
        SwitchInputMode(mode, force);
    }

    /*------------------- Implements PE_IUserInput -------------------*/

    public bool BrakeKey
    {
        get
        {
            return brakeKey;
        }
    }

    public float CarSteer
    {
        get
        {
            return carSteer;
        }
    }

    public int CarSteerPressed
    {
        get { return carSteerPressed; }
    }

    /// <summary>
    /// Returns the same processed value as CarSteer; no separate raw reading is kept.
    /// </summary>
    public float CarSteerRaw
    {
        get { return carSteer; }
    }

    public WMCar RacerCar
    {
        get { return watchCar; }
    }
}
