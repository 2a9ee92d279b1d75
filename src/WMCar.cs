/*
 * Runs one race car on top of the WMH1 physics base. It wires up named child parts during setup,
 * keeps lap times, standing and finish state, and tracks nitro through bit-mask flags. It also
 * spawns the visual effects: nitro fire, skid smoke and skidmarks, drift trails and a floating
 * racer card. Setup must run before the per-frame CalculateState, because it creates the nitro
 * props, the race manager link and the lap callback that later code dereferences without checks.
 * Lap changes come from the callback registered on wayKnow and reach RaceManager through OnNewLap.
 * WMCar_AI adds scripted nitro timing and forwards driver events for AI opponents.
 */
using UnityEngine;

public class WMCar : WMH1
{
    #region Member variable

    /// <summary>
    /// Difficulty group; WMCar_AI.Setup casts info.aiInfo.AIGroup into this, and NONE (-1) stays
    /// for cars that never set it.
    /// </summary>
    public enum CarType : int
    {
        NONE = -1,
        AI_LOW = 0,
        AI_MID = 1,
        AI_HARD = 2,
    }

    /// <summary>
    /// BEHIND is stored on the car doing the following and FRONT on the car being followed;
    /// FollowCar and OnBeFollowed set the pair together.
    /// </summary>
    public enum FollowMode : int
    {
        NONE,
        BEHIND,
        FRONT,
    }

    // ReSharper disable InconsistentNaming
    protected const int NITRO_COUNT_MAX = 3;
    /// <summary>
    /// Child names checked by OnSetupComponent: the nitro and shadow names must match exactly,
    /// while LightF, LightR and W_ are matched as prefixes.
    /// </summary>
    protected const string NAME_Collider = "Collider";
    protected const string NAME_Nitro1 = "Nitro1";
    protected const string NAME_Nitro2 = "Nitro2";
    protected const string NAME_Nitro3 = "Nitro3";
    protected const string NAME_LightF = "LightF";
    protected const string NAME_LightR = "LightR";
    protected const string NAME_Shadow = "Shadow";
    private const string NAME_WheelReal = "W_";
    // ReSharper restore InconsistentNaming

    public CarType carType = CarType.NONE;
    public Transform viewPoint;
    public bool IsBlackLightOn = false;

    [HideInInspector]
    public Transform[] nitroTransforms = new Transform[NITRO_COUNT_MAX];
    [HideInInspector]
    public GameObject[] nitroEmitters = new GameObject[NITRO_COUNT_MAX];
    [HideInInspector]
    public GameObject[] tireEmitters = new GameObject[NITRO_COUNT_MAX];
    [HideInInspector]
    public SoundController sound;
    [HideInInspector]
    public Skidmarks skidmarks;
    [HideInInspector]
    public ParticleEmitter skidSmoke;
    [HideInInspector]
    public NitroFire[] scriptNitroFile;
    [HideInInspector]
    public Material[] nitroMaterials;

    /// <summary>
    /// Next free slot in blackLights; the array holds at most six LightR children.
    /// </summary>
    private int blackLightsCount = 0;
    protected GameObject[] blackLights = new GameObject[2 * 3];
    protected Transform shadowTransform;

    public int carId;
    public RaceRegister register = null;
    /// <summary>
    /// Per-lap times indexed by currentLap.
    /// </summary>
    public float[] timeRecords = new float[3];
    protected RaceManager raceMgr = null;
    protected bool isRaceFinished = false;
    public int currentLap = 0;
    public float totalTime = 0.0f;
    public int standing = 0;
    /// <summary>
    /// Seconds of flyTime after which CalculateState puts the car back on the road.
    /// </summary>
    private const float RESET_TIMER = 4.0f;

    [HideInInspector]
    public Transform mapIndicator = null;
    [HideInInspector]
    public Prop_Nitro stockNitro = null;
    [HideInInspector]
    public Prop_Nitro tempNitro = null;
    [HideInInspector]
    public Prop_NitroDrift driftNitro = null;
    [HideInInspector]
    public int carGid;
    [HideInInspector]
    public int carPaint;
    [HideInInspector]
    public string playerName;

    /// <summary>
    /// Number of trail anchors created in OnSetupComponent; anchors exist only for AI cars or
    /// non-normal races.
    /// </summary>
    private int blackTrailCount = 0;
    private GameObject[] blackTrail = new GameObject[2 * 3];
    private TrailRenderer[] blackTrailRenderer = new TrailRenderer[2 * 3];

    private Transform racerCard = null;
    private MeshFilter positionMat = null;
    private GameObject ringsEmiiter = null;
    private FollowMode followMode = FollowMode.NONE;
    private WMCar followCar = null;

    /// <summary>
    /// Per-wheel time accumulated since the last skidmark, indexed by the wheelCount passed to
    /// OnWheelGrounded.
    /// </summary>
    protected float[] skidmarkTime = new float[4];
    protected static Vector3 leftPosition = new Vector3(-1.2f, 0.5f, 1.0f);
    protected static Vector3 rightPosition = new Vector3(1.2f, 0.5f, 1.0f);

    /// <summary>
    /// Each nitro ID is used as a bit flag, so several can be active at once: the power mask drives
    /// speed limits and the effect mask drives visuals.
    /// </summary>
    private int currentPowerNitros = 0;
    public int currentEffectNitros = 0;

    private static readonly Vector3 blackLightsPositionAdjust = new Vector3(0f, 0.1f, -0.15f);

    #endregion

    #region Function

    /// <summary>
    /// Calls the base reset only, so the lap, time, register and nitro state cleared by this
    /// class's Reset override stay as they are.
    /// </summary>
    public void _Reset()
    {
        base.Reset();
    }

    public virtual void AutoN2O() { }

    /// <summary>
    /// Both finished: the larger total time is behind. Only the other finished: this car is behind.
    /// Neither finished: the smaller passDistance is behind. If only this car finished, the method
    /// falls through to false. For example, two running cars at 500 and 620 give true for the one
    /// at 500.
    /// </summary>
    public bool Behind(WMCar other)
    {
        if (isRaceFinished)
        {
            if (other.isRaceFinished)
                return totalTime > other.totalTime;
        }
        else
        {
            if (other.isRaceFinished)
            {
                return true;
            }
            return wayKnow.passDistance < other.wayKnow.passDistance;
        }
        return false;
    }

    public virtual void BlockCar(WMCar other) { }

    protected override void CalculateState()
    {
        // The base update runs first so that flyTime is current. After more than RESET_TIMER
        // seconds airborne, the car is repositioned and no time is counted for that frame.
        base.CalculateState();
        if (flyTime > RESET_TIMER)
        {
            flyTime = 0.0f;
            RepositionCar();
            return;
        }
        float deltaTime = Time.deltaTime;
        if (!isRaceFinished)
        {
            // Time accrues only until the finish flag is set, both per lap and in total.
            timeRecords[currentLap] += deltaTime;
            totalTime += deltaTime;
        }
        // stockNitro and tempNitro are assumed to exist here; driftNitro is null for AI cars, so
        // only it is checked.
        stockNitro.UpdateStatus(deltaTime);
        tempNitro.UpdateStatus(deltaTime);
        if (driftNitro != null)
        {
            driftNitro.UpdateStatus(deltaTime);
        }
        if (racerCard != null)
            racerCard.LookAt(RaceGhostManager.envCameraManager.GetCurrentCamera().transform);
    }

    private void ClearEffectNitro(int nitroID)
    {
        // Removes only the bits of nitroID and leaves other active effect IDs set.
        currentEffectNitros &= ~nitroID;
    }

    private void ClearPowerNitro(int nitroID)
    {
        currentPowerNitros &= ~nitroID;
    }

    protected virtual void CreateNitroProp()
    {
        // The player gets a Prop_Nitro and the AI a Prop_NitroAI. tempNitro starts with no charges
        // and is refilled by pickups in OnTriggerEnter, and only the player gets drift nitro.
        if (!autoDrive)
        {
            stockNitro = new Prop_Nitro(this, 10, 5f, 5f, 5f, 2);
        }
        else
        {
            stockNitro = new Prop_NitroAI(this, 10, 5f, 5f, 5f, 2);
        }
        tempNitro = new Prop_Nitro(this, 0, 3f, 0f, 0f, 1);
        if (!autoDrive)
        {
            driftNitro = new Prop_NitroDrift(this, 1, 3f, 0f, 0f, 4);
        }
        else
        {
            driftNitro = null;
        }
    }

    protected virtual void CreateVisualObjects()
    {
        // Order matters: SetupNitro ends by creating the nitro props, and SetupRacerCard reads
        // register, which Setup creates before calling this. Passing true means only AI cars get a
        // racer card.
        SetupSkidmarks();
        SetupNitro();
        SetupRacerCard(true);
        SetupEatNitro();
    }

    /// <summary>
    /// Also disables wayKnow, which stops progress tracking for this car. Only AI cars create a
    /// racer card during setup.
    /// </summary>
    public void DestroyRacerCard()
    {
        wayKnow.enabled = false;
        racerCard.gameObject.SetActive(false);
    }

    public virtual void FireNitro(int nitroID)
    {
        // The effect bit is set before ShowNitroEffect so that the NitroFire scripts receive the
        // updated mask.
        SetEffectNitro(nitroID);
        ShowNitroEffect(true);
        OnFireNitro(nitroID, true);
    }

    public void FollowCar(WMCar other)
    {
        // Calling again with the current target does nothing. Otherwise the old target is told it
        // is no longer followed before the new one is linked, and passing null leaves both cars in
        // NONE.
        if (other != followCar)
        {
            if (followCar != null)
            {
                followCar.OnBeFollowed(null);
            }
            followCar = other;
            if (other != null)
            {
                OnFollowChanged(FollowMode.BEHIND);
                other.OnBeFollowed(this);
                return;
            }
            OnFollowChanged(FollowMode.NONE);
        }
    }

    public void HideRaceCard(bool hide)
    {
        if (racerCard != null)
        {
            racerCard.gameObject.SetActive(!hide);
        }
    }

    public virtual void HitCar(WMCar other) { }

    public bool IsPowerNtroActived(int nitroID)
    {
        // True if any bit of nitroID is active.
        return (currentPowerNitros & nitroID) > 0;
    }

    protected virtual void OnBeFollowed(WMCar other)
    {
        // The followed car stores its follower in followCar, which overwrites any car it was
        // following itself.
        followCar = other;
        if (other != null)
        {
            followMode = FollowMode.FRONT;
            return;
        }
        followMode = FollowMode.NONE;
    }

    protected override void OnDriftStart()
    {
        base.OnDriftStart();
        // The drift trails shown on AI cars and in non-normal races are switched on while drifting
        // and off again in OnDriftStop.
        TurnOnBlackTrail(true);
    }

    protected override void OnDriftStop()
    {
        base.OnDriftStop();
        TurnOnBlackTrail(false);
    }

    protected virtual void OnFireNitro(int id, bool fired) { }

    protected virtual void OnFollowChanged(FollowMode mode)
    {
        followMode = mode;
    }

    public virtual void OnKickout()
    {
        // AI cars are removed by disabling this component, dropping the car 100 units and turning
        // off gravity; Restart turns gravity back on. The map indicator is hidden for every car.
        if (autoDrive)
        {
            base.enabled = false;
            carTransform.position += new Vector3(0f, -100f, 0f);
            carRigidbody.useGravity = false;
            CoolDown();
        }
        mapIndicator.gameObject.SetActive(false);
    }

    private void OnLapChanged(int lap)
    {
        // Called by wayKnow through the callback set in Setup. With levelConfig.circles of 3, lap
        // values 1 and 2 update currentLap, while 3 marks the race finished; RaceManager is told
        // in both cases before a finished car is hidden in non-normal races.
        if (!isRaceFinished)
        {
            if (lap >= RaceManager.levelConfig.circles)
            {
                isRaceFinished = true;
                OnNewLap(true);
                if (!RaceManager.IsNormal)
                {
                    gameObject.SetActive(false);
                    mapIndicator.gameObject.SetActive(false);
                    return;
                }
            }
            else
            {
                currentLap = lap;
                OnNewLap(false);
            }
        }
    }

    protected virtual void OnNewLap(bool finished)
    {
        // Subclasses that override this must call the base to keep RaceManager's lap handling.
        raceMgr.OnPassLap(this);
    }

    public virtual void OnRaceStoped()
    {
        // The register records the result while the car is still marked unfinished, and only then
        // is the flag set.
        register.UpdateResult(this);
        isRaceFinished = true;
    }

    protected override void OnSetupComponent(Transform comp)
    {
        // Exact names are tested before prefixes, and every matched child returns early, so only
        // unmatched children reach the base handler.
        string name = comp.name;
        if (name.Equals(NAME_Nitro1))
        {
            nitroTransforms[0] = comp;
            return;
        }
        if (name.Equals(NAME_Nitro2))
        {
            nitroTransforms[1] = comp;
            return;
        }
        if (name.Equals(NAME_Nitro3))
        {
            nitroTransforms[2] = comp;
            return;
        }
        if (name.Equals(NAME_Shadow))
        {
            shadowTransform = comp;
            return;
        }
        if (name.StartsWith(NAME_LightF))
        {
            // LightF children are destroyed at once, so they never reach the base handler or the
            // light lists.
            DestroyImmediate(comp.gameObject);
            return;
        }
        if (name.StartsWith(NAME_LightR))
        {
            // LightR children become black lights that stay hidden until TurnOnBlackLights
            // switches them on.
            blackLights[blackLightsCount++] = comp.gameObject;
            comp.gameObject.SetActive(false);

            // The offset is applied before the trail anchor copies the local position, so the
            // anchor sits at the adjusted spot.
            comp.localPosition += blackLightsPositionAdjust;

            if (autoDrive || !RaceManager.IsNormal)
            {
                // An empty object under the light's parent that copies its local transform;
                // SetTrailRenderer later hangs the trail prefab on it.
                blackTrail[blackTrailCount] = new GameObject();

                blackTrail[blackTrailCount].transform.parent = comp.gameObject.transform.parent;
                blackTrail[blackTrailCount].transform.localPosition = comp.gameObject.transform.localPosition;
                blackTrail[blackTrailCount].transform.localScale = comp.gameObject.transform.localScale;
                blackTrail[blackTrailCount].transform.localEulerAngles = comp.gameObject.transform.localEulerAngles;

                blackTrailCount++;
            }
            return;
        }
        if (name.StartsWith(NAME_WheelReal))
        {
            // Children starting with W_ are destroyed.
            Destroy(comp.gameObject);
            return;
        }
        base.OnSetupComponent(comp);
    }

    private void OnTriggerEnter(Collider other)
    {
        // Triggers are ignored after the finish.
        if (!isRaceFinished)
        {
            switch (other.gameObject.layer)
            {
                // A layer-12 trigger is a nitro pickup: sound, ring effect, removal through
                // RaceManager, then one temporary charge that is fired at once.
                case 12:
                    if (sound != null)
                    {
                        this.sound.PlayToolSound(SoundController.SoundType.AUDIO_EATN2O);
                    }
                    PlayNitroEatParticle(other.transform);
                    raceMgr.EatNitro(other.gameObject);
                    tempNitro.Refresh(1);
                    tempNitro.FireProp();
                    return;
                // A layer-13 trigger advances RaceManager's checkpoint only for the player car; AI
                // cars ignore it.
                case 13:
                    if (!autoDrive)
                    {
                        raceMgr.NextCheckPoint();
                        return;
                    }
                    break;

                default:
                    return;
            }
        }
    }

    protected override void OnWheelGrounded(WMB1.Wheel w, int wheelCount, ref WheelHit wh)
    {
        // Without a drift on the ground, lastSkidmark is set to -1 so that the next mark starts a
        // new strip, and the skid sound is stopped.
        if (skidmarks == null || !driftState || !isGrounded)
        {
            w.lastSkidmark = -1;
            if (sound != null)
            {
                sound.PlaySkid(false, 0f);
                return;
            }
        }
        else
        {
            // Marks are spaced by at least 0.02 s while a strip runs. At 60 fps (0.0167 s per
            // frame) the time builds to 0.0167 and then 0.0333, and the third frame places a mark
            // with delta 0.0333 × 0.5 = 0.0167.
            if (skidmarkTime[wheelCount] < 0.02 && w.lastSkidmark != -1)
            {
                skidmarkTime[wheelCount] += Time.deltaTime;
                return;
            }
            // An accumulator of zero means a new strip, so the current frame time is used instead.
            float delta = (skidmarkTime[wheelCount] == 0f) ? Time.deltaTime : skidmarkTime[wheelCount];
            delta *= 0.5f;
            skidmarkTime[wheelCount] = 0f;

            // Yaw is folded into 0 to 180, so 350° counts as 10°. Times 0.1 it sets skid
            // intensity: 10° gives a sound volume of 1.0, and smoke size is clamped between 0.8×
            // and 1×.
            float rotationY = bodyTransform.localEulerAngles.y;
            if (rotationY > 180f)
                rotationY = 360f - rotationY;

            Vector3 skidEmitterVelo = base.transform.TransformDirection(skidSmoke.localVelocity) + skidSmoke.worldVelocity;
            // A player car with a running strip spreads smoke along the path since the last emit.
            // With emission 10, last time 2.03 and now 2.25, the counts are 20.3 and 22.5, so
            // emitSteps = 23 − 21 = 2 and three particles are placed at t ≈ 0.32, 0.77 and 1 (the
            // last clamped).
            if (!autoDrive && w.lastSkidmark != -1)
            {
                float emission = Random.Range(skidSmoke.minEmission, skidSmoke.maxEmission);
                float lastEmitCount = w.lastEmitTime * emission;
                float currentEmitCount = Time.time * emission;
                int emitSteps = Mathf.CeilToInt(currentEmitCount) - Mathf.CeilToInt(lastEmitCount);
                int firstEmit = Mathf.CeilToInt(lastEmitCount);
                for (int k = 0; k <= emitSteps; k++)
                {
                    float t = Mathf.InverseLerp(lastEmitCount, currentEmitCount, (float)(firstEmit + k));
                    skidSmoke.Emit(Vector3.Lerp(w.lastEmitPosition, w.steerColumn.position, t) + new Vector3(Random.Range(-0.1f, 0.1f), Random.Range(-0.1f, 0.1f), Random.Range(-0.1f, 0.1f)), skidEmitterVelo + (w.wheelVelo * 0.05f), Random.Range(skidSmoke.minSize, skidSmoke.maxSize) * Mathf.Clamp(rotationY * 0.1f, 0.8f, 1f), Random.Range(skidSmoke.minEnergy, skidSmoke.maxEnergy), Color.white);
                }
            }
            else
            {
                // AI cars, or a fresh strip, emit a single particle at the steer column.
                skidSmoke.Emit(w.steerColumn.position + new Vector3(Random.Range(-0.1f, 0.1f), Random.Range(-0.1f, 0.1f), Random.Range(-0.1f, 0.1f)), skidEmitterVelo + (w.wheelVelo * 0.05f), Random.Range(skidSmoke.minSize, skidSmoke.maxSize) * Mathf.Clamp(rotationY * 0.1f, 0.8f, 1f), Random.Range(skidSmoke.minEnergy, skidSmoke.maxEnergy), Color.white);
            }

            w.lastEmitPosition = wh.point;
            w.lastEmitTime = Time.time;
            // The mark is pushed ahead along the rigidbody velocity by half the accumulated time.
            // The previous index is passed in to extend the strip, and the returned index is
            // stored for the next call.
            w.lastSkidmark = skidmarks.AddSkidMark(wh.point + base.rigidbody.velocity * delta, wh.normal, rotationY * 0.1f, w.lastSkidmark);
            if (sound != null)
            {
                sound.PlaySkid(true, Mathf.Clamp01(rotationY * 0.1f));
            }
        }
    }

    public void PlayNitroEatParticle(Transform t)
    {
        // Shows the ring effect 0.7 units above the pickup and hides it after 0.5 s. Invoke finds
        // StopNitroEatParticle by its name string, so renaming that method breaks the hiding.
        if (this.ringsEmiiter != null)
        {
            Vector3 position = t.position;
            position.y += 0.7f;
            this.ringsEmiiter.transform.position = position;
            this.ringsEmiiter.SetActive(true);
            base.Invoke("StopNitroEatParticle", 0.5f);
        }
    }

    public void PowerNitro(int nitroID)
    {
        // Repeat calls for an ID that is already active do nothing; otherwise the bit is added and
        // the speed limits are recomputed.
        if (!IsPowerNtroActived(nitroID))
        {
            carNitro = true;
            SetPowerNitro(nitroID);
            UpdateNitroPower();
        }
    }

    public void PowerOffNitro(int nitroID)
    {
        if (IsPowerNtroActived(nitroID))
        {
            ClearPowerNitro(nitroID);
            // While other power bits remain, the limits are recomputed for them. When none remain,
            // only carNitro is cleared and the last limits are left as they are.
            if (currentPowerNitros > 0)
            {
                UpdateNitroPower();
                return;
            }
            carNitro = false;
        }
    }

    private void RepositionCar()
    {
        // Puts the car at the current waypoint's start point, facing its forward direction scaled
        // by racingReverse and offset by half the road width toward the point's left.
        CoolDown();
        Transform startPoint = wayKnow.current.StartPoint;
        carTransform.rotation = Quaternion.LookRotation(startPoint.forward * wayKnow.raceWay.racingReverse);
        carTransform.position = startPoint.position - startPoint.right * wayKnow.raceWay.RoadWidth * 0.5f;
    }

    public override void Reset()
    {
        // Resets the base and driver, then clears race progress. stockNitro and tempNitro are
        // created together, so one null check covers both.
        base.Reset();
        if (carDriver != null)
        {
            carDriver.Reset();
        }
        isRaceFinished = false;
        currentLap = 0;
        standing = 0;
        totalTime = 0f;
        for (int i = 0; i < 3; i++)
        {
            timeRecords[i] = 0f;
        }
        if (racerCard != null)
        {
            racerCard.localEulerAngles = Vector3.zero;
        }
        if (mapIndicator != null)
        {
            mapIndicator.gameObject.SetActive(true);
        }
        if (register != null)
        {
            register.Reset();
        }
        if (stockNitro != null)
        {
            stockNitro.Reset();
            tempNitro.Reset();
        }
        if (driftNitro != null)
        {
            driftNitro.Reset();
        }
    }

    public virtual void Restart(Vector3 position, Quaternion rotation)
    {
        // Gravity is turned back on, since OnKickout turns it off, before Reset and the placement
        // at the new pose.
        carRigidbody.useGravity = true;
        Reset();
        carTransform.position = position;
        carTransform.rotation = rotation;
        if (mapIndicator != null)
        {
            mapIndicator.gameObject.SetActive(true);
        }
    }

    protected override void RotateTireGraphic(Transform tireGraphic, Vector3 relativeVelocity)
    {
        // Below 80% of top speed the tire turns forward in proportion, so a ratio of 0.4 gives 45°
        // per call and 0.8 gives 90°. Above that it turns backward, for example −150° per call at
        // full speed.
        float ratio = carSpeedKM / this.topSpeed;
        if (ratio <= 0.8f)
            tireGraphic.Rotate(ratio * 90f / 0.8f, 0f, 0f);
        else
            tireGraphic.Rotate(-ratio * 90f - 60f, 0f, 0f);
    }

    public void SetDriver(RaceConst.DriverMode mode, PE_IUserInput userInput)
    {
        RaceConst.DriverMode driverMode = mode;
        // Screen and sensor modes keep an existing driver of the matching type. Every other mode
        // always replaces the driver with a new DriverAuto.
        if (driverMode == RaceConst.DriverMode.ScreenMode)
        {
            if (carDriver == null || !(carDriver is DriverScreen))
            {
                carDriver = new DriverScreen(this, wayKnow, userInput);
                return;
            }
        }
        else
        {
            if (driverMode != RaceConst.DriverMode.SensorMode)
            {
                carDriver = new DriverAuto(this, wayKnow, userInput);
                return;
            }
            if (carDriver == null || !(carDriver is DriverSensor))
            {
                carDriver = new DriverSensor(this, wayKnow, userInput);
            }
        }
    }

    private void SetEffectNitro(int nitroID)
    {
        currentEffectNitros |= nitroID;
    }

    private void SetPowerNitro(int nitroID)
    {
        currentPowerNitros |= nitroID;
    }

    protected void SetTrailRenderer()
    {
        // For each trail anchor, the Trail prefab is loaded and parented with an identity local
        // transform, and its renderer stays disabled until TurnOnBlackTrail runs. The copy is
        // named after blackLights[i], so trail index i is read as the light at the same index.
        for (int i = 0; i < blackTrailCount; i++)
        {
            if (blackTrail[i] != null)
            {
                GameObject origin = Resources.Load("Prefab/Vehicles/Trail") as GameObject;
                GameObject GO = Object.Instantiate(origin) as GameObject;
                GO.name = blackLights[i].name + " Trail Renderer";
                this.blackTrailRenderer[i] = GO.GetComponentInChildren<TrailRenderer>();
                this.blackTrailRenderer[i].enabled = false;
                GO.transform.parent = this.blackTrail[i].transform;
                GO.transform.localPosition = Vector3.zero;
                GO.transform.localEulerAngles = Vector3.zero;
                GO.transform.localScale = Vector3.one;
            }
        }
    }

    public virtual void Setup(int id, VehicleInfo info, RaceManager raceMgr, bool autoDrive)
    {
        // Order matters: the engine data is adjusted before SetEngineData, and autoDrive, raceMgr
        // and register are set before CreateVisualObjects, which reads all three. The player then
        // gets sound, the AI gets a DriverAuto, and the lap callback is hooked last.
        carId = id;
        carPaint = info.paintInfo.Id;
        carGid = info.carInfo.GID;
        playerName = info.namePlayer;
        // The adjustment runs at most once for each engine data object, and only a player car
        // updates the global speed ratio.
        info.engineData.AdjustSpeedByGlobalRatio(autoDrive);
        SetEngineData(info.engineData);
        this.autoDrive = autoDrive;
        this.raceMgr = raceMgr;
        register = new RaceRegister(info, 0);
        CreateVisualObjects();
        if (!autoDrive)
        {
            SetupSound();
        }
        else
        {
            SetDriver(RaceConst.DriverMode.AutoMode, null);
        }
        wayKnow.SetLapChangedCallback(OnLapChanged);
        if (autoDrive)
        {
            SetTrailRenderer();
        }
    }

    protected void SetupEatNitro()
    {
        // One ring effect per car, parented to the body and hidden until a pickup.
        this.ringsEmiiter = (Object.Instantiate(this.raceMgr.particleEatNitro) as GameObject);
        this.ringsEmiiter.transform.parent = base.bodyTransform;
        this.ringsEmiiter.SetActive(false);
    }

    protected void SetupNitro()
    {
        // For each mount that exists, it is turned 180° around Y and a nitro particle is spawned
        // on it; the NitroFire script is read from the particle's first child.
        int nitroCount = nitroTransforms.Length;
        scriptNitroFile = new NitroFire[nitroCount];
        for (int i = 0; i < nitroCount; i++)
        {
            if (nitroTransforms[i] != null)
            {
                this.nitroTransforms[i].localEulerAngles = new Vector3(0f, 180f, 0f);
                GameObject nitro = Object.Instantiate(this.raceMgr.nitroParticle, this.nitroTransforms[i].position, this.nitroTransforms[i].rotation) as GameObject;
                nitro.transform.parent = this.nitroTransforms[i];
                nitro.transform.localPosition = Vector3.zero;
                this.nitroEmitters[i] = nitro;
                Transform child = nitro.transform.GetChild(0);
                this.scriptNitroFile[i] = child.gameObject.GetComponent<NitroFire>();
                if (!autoDrive)
                {
                    // Player cars also get a tire particle, placed at the steer column of
                    // wheels[2] and parented under the same nitro mount.
                    Transform steerColumn = this.wheels[2].steerColumn;
                    nitro = Object.Instantiate(this.raceMgr.tireParticle, steerColumn.position, Quaternion.Inverse(steerColumn.rotation)) as GameObject;
                    nitro.transform.parent = this.nitroTransforms[i];
                    nitro.transform.localPosition = Vector3.zero;
                    nitro.transform.localEulerAngles = Vector3.zero;
                    this.tireEmitters[i] = nitro;
                }
                else
                {
                    // AI flames are flattened to a z scale of 0.3 and given an alphaTime of 6.
                    this.scriptNitroFile[i].alphaTime = 6f;
                    Vector3 scale = child.localScale;
                    scale.z = 0.3f;
                    child.localScale = scale;
                }
            }
        }
        CreateNitroProp();
    }

    protected void SetupRacerCard(bool autoDrive)
    {
        // The card is built only when the argument equals this car's autoDrive flag.
        if (this.autoDrive.Equals(autoDrive))
        {
            GameObject card = Object.Instantiate(raceMgr.racerCard) as GameObject;
            this.racerCard = card.transform;
            this.racerCard.parent = this.carBody.parent;
            this.racerCard.localPosition = Vector3.up * 2f;
            this.racerCard.localScale = Vector3.one * 0.9f;
            this.racerCard.localEulerAngles = Vector3.zero;
            this.positionMat = card.GetComponent<MeshFilter>();

            UILabel label = this.racerCard.GetChild(0).gameObject.GetComponent<UILabel>();
            // Equivalent to IsNormal || AfterGame. In that case an AI card shows the role's
            // ColorName and a player card the player's name; otherwise every card shows the player
            // name.
            if (RaceManager.IsNormal || (!RaceManager.IsNormal && RaceManager.AfterGame))
            {
                if (autoDrive)
                {
                    label.text = this.register.vehicle.aiInfo.RoleInfo.ColorName;
                }
                else
                {
                    label.text = this.register.vehicle.namePlayer;
                }
            }
            else
            {
                label.text = this.register.vehicle.namePlayer;
            }
        }
    }

    protected void SetupSkidmarks()
    {
        // All cars share one skidmarks object, found by its clone name; the first car to get here
        // instantiates it.
        GameObject skidMark = GameObject.Find("Skidmarks(Clone)");
        if (skidMark == null)
        {
            skidMark = (Object.Instantiate(this.raceMgr.hSkidMarks) as GameObject);
        }
        this.skidmarks = skidMark.GetComponent<Skidmarks>();
        this.skidSmoke = skidMark.GetComponentInChildren<ParticleEmitter>();
    }

    public void SetupSound()
    {
        // Without a sound in the race manager, sound stays null; the callers in this class check
        // for null before using it.
        if (this.raceMgr.sound != null)
        {
            this.raceMgr.sound.Setup(this.raceMgr.Resource, this);
            this.sound = this.raceMgr.sound;
            return;
        }
    }

    protected void ShowNitroEffect(bool fire)
    {
        // Every present emitter is switched together, and when firing each NitroFire receives the
        // current effect mask.
        if (nitroEmitters != null)
        {
            for (int i = 0; i < nitroEmitters.Length; i++)
            {
                if (nitroEmitters[i] != null)
                {
                    nitroEmitters[i].SetActive(fire);
                    if (fire)
                    {
                        scriptNitroFile[i].SetCurrentActiveNitros(currentEffectNitros, autoDrive);
                    }
                }
            }
        }
    }

    protected override void SteerTireGraphic(Transform steerColumn, float degree)
    {
        Vector3 localEuler = steerColumn.localEulerAngles;
        localEuler.y = degree;
        steerColumn.localEulerAngles = localEuler;
    }

    public virtual void StopNitro(int nitroID)
    {
        ClearEffectNitro(nitroID);
        // Effects stay visible while other effect bits remain, or when ID 2 stops while drift
        // nitro could still fire.
        bool couldFire = currentEffectNitros > 0 || (driftNitro != null && nitroID == 2 && driftNitro.CouldFire());
        ShowNitroEffect(couldFire);
        OnFireNitro(nitroID, false);
    }

    public void StopNitroEatParticle()
    {
        if (this.ringsEmiiter != null)
        {
            this.ringsEmiiter.SetActive(false);
        }
    }

    protected void TireFireStart()
    {
        // Tire fire is skipped entirely on the fastest quality setting.
        if (!QualityManager.IsFastest())
        {
            for (int i = 0; i < this.tireEmitters.Length; i++)
            {
                if (this.tireEmitters[i] != null)
                {
                    this.tireEmitters[i].SetActive(true);
                }
            }
        }
    }

    protected void TireFireStop()
    {
        if (!QualityManager.IsFastest())
        {
            for (int i = 0; i < this.tireEmitters.Length; i++)
            {
                if (this.tireEmitters[i] != null)
                {
                    this.tireEmitters[i].SetActive(false);
                }
            }
            // The camera is told that nitro ended only on the non-fastest quality path.
            this.raceMgr.carCamera.OnHeroNitroFired(false);
        }
    }

    public void TurnOnBlackLights(bool on)
    {
        // Only the first blackLightsCount entries were filled in OnSetupComponent.
        IsBlackLightOn = on;
        for (int i = 0; i < blackLightsCount; i++)
        {
            if (blackLights[i] != null)
            {
                blackLights[i].SetActive(on);
            }
        }
    }

    protected void TurnOnBlackTrail(bool on)
    {
        // Uses the same condition as the creation of the trail anchors, so player cars in normal
        // races never show trails.
        if (autoDrive || !RaceManager.IsNormal)
        {
            for (int i = 0; i < blackTrailCount; i++)
            {
                if (blackTrailRenderer[i] != null)
                {
                    blackTrailRenderer[i].enabled = on;
                }
            }
        }
    }

    private void UpdateNitroPower()
    {
        // IDs 2 or 4 give the large boost: 50 for AI, or the achievement addon for the player;
        // otherwise the base 20 applies. The value is treated as km/h, divided by the global ratio
        // and multiplied by 1/3.6. With a ratio of 1.5, 50 gives 9.26 m/s and an acceleration of
        // 3.09, and 20 gives 3.70 m/s and 1.85.
        if (IsPowerNtroActived(2) || IsPowerNtroActived(4))
        {
            float addonSpeed = IsAutoDriver ? 50f : ArchiveInfoManager.GetCurrentArchivement().N2OAddon;
            float nitroSpeedMS = addonSpeed / RaceConst.GLOBAL_SPEED_RATIO_DIV * 0.2777778f;
            this.topSpeedMSLimited = this.topSpeedMS + nitroSpeedMS;
            this.nitroAccel = nitroSpeedMS / 3f;
            return;
        }
        float baseNitroSpeedMS = 20f / RaceConst.GLOBAL_SPEED_RATIO_DIV * 0.2777778f;
        this.topSpeedMSLimited = this.topSpeedMS + baseNitroSpeedMS;
        this.nitroAccel = baseNitroSpeedMS / 2f;
    }

    public void UpdateStanding(int position)
    {
        standing = position;
        // The position is used directly as the index into meshPositions.
        if (positionMat != null)
            positionMat.mesh = raceMgr.meshPositions[position];
    }

    #endregion

    #region Property

    public int LapDistance
    {
        get
        {
            // Truncated to whole units.
            return (int)wayKnow.lapDistance;
        }
    }

    public float PassDistance
    {
        get
        {
            return wayKnow.passDistance;
        }
    }

    public bool RaceFinished
    {
        get
        {
            return isRaceFinished;
        }
    }
    #endregion
}

/// <summary>
/// AI opponent that decides when to fire stock nitro by rhythm type and forwards block, hit and
/// follow events to its DriverAuto; Setup reads every setting from info.aiInfo.
/// </summary>
public class WMCar_AI : WMCar
{
    public enum RhythmType : int
    {
        Lead,
        Stale,
        Surpass
    }

    private WMCar_AI.RhythmType rhythmType;
    private int sideCrash;
    private int frontBlock;
    private int followEscape;
    private int savedN2OCount;
    private float distance13;
    private float distance23;
    private float turnDecay;

    public override void AutoN2O()
    {
        // Lead fires whenever the race is running. Stale fires only when more than 15 units behind
        // the player racer. Surpass never fires in the first third of the total distance, fires in
        // the middle third only when more than 15 units behind, and fires whenever it is past two
        // thirds. With a 1000-unit road and 3 laps, 2500 always fires and 1500 fires only if the
        // player is beyond 1515.
        if (!this.RaceFinished)
        {
            switch (this.rhythmType)
            {
                case WMCar_AI.RhythmType.Lead:
                    {
                        this.stockNitro.FireProp();
                        break;
                    }
                case WMCar_AI.RhythmType.Stale:
                    {
                        float passDistance = this.raceMgr.racer.PassDistance - this.PassDistance;
                        if (passDistance > 15f)
                        {
                            this.stockNitro.FireProp();
                        }
                        break;
                    }
                case WMCar_AI.RhythmType.Surpass:
                    {
                        float passDistance2 = this.PassDistance;
                        if (passDistance2 <= this.distance23)
                        {
                            if (passDistance2 > this.distance13 && this.raceMgr.racer.PassDistance - passDistance2 > 15f)
                            {
                                this.stockNitro.FireProp();
                            }
                        }
                        else
                        {
                            this.stockNitro.FireProp();
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
    }

    public override void BlockCar(WMCar other)
    {
        ((DriverAuto)(this.carDriver)).FrontBlock(other);
    }

    public override void HitCar(WMCar other)
    {
        ((DriverAuto)this.carDriver).HitCar(other);
    }

    protected override void OnBeFollowed(WMCar other)
    {
        base.OnBeFollowed(other);
        // Only an AIUnfollow value of 1 makes the driver try to escape a follower, including when
        // other is null.
        if (this.followEscape == 1)
        {
            ((DriverAuto)this.carDriver).EscapeFollow(other);
        }
    }

    protected override void OnSetupComponent(Transform comp)
    {
        base.OnSetupComponent(comp);
    }

    public override void Reset()
    {
        // After the base reset, the stock nitro is refilled to the configured AI amount.
        base.Reset();
        if (this.stockNitro != null)
        {
            this.stockNitro.Refresh(this.savedN2OCount);
        }
    }

    public override void Setup(int id, VehicleInfo info, RaceManager raceMgr, bool autoDrive)
    {
        base.Setup(id, info, raceMgr, autoDrive);
        // Any rhythm string other than Lead or Stale becomes Surpass, which alone needs the
        // one-third and two-thirds distance marks.
        if (info.aiInfo.AIRhythmType == "Lead")
        {
            this.rhythmType = WMCar_AI.RhythmType.Lead;
        }
        else if (info.aiInfo.AIRhythmType == "Stale")
        {
            this.rhythmType = WMCar_AI.RhythmType.Stale;
        }
        else
        {
            this.rhythmType = WMCar_AI.RhythmType.Surpass;
            this.distance13 = raceMgr.raceway.RoadLength * (float)RaceManager.levelConfig.circles / 3f;
            this.distance23 = this.distance13 * 2f;
        }
        this.sideCrash = info.aiInfo.AICrush;
        this.frontBlock = info.aiInfo.AIBlock;
        this.followEscape = info.aiInfo.AIUnfollow;
        this.turnDecay = (float)info.aiInfo.AIRotate;
        this.savedN2OCount = info.aiInfo.AIN2OAmount;
        // The base setup has already created stockNitro, so it can be refilled here.
        this.stockNitro.Refresh(this.savedN2OCount);
        // A higher AIRotate value weakens the drift decay multiplier: 3 gives ×8 and 10 gives ×1.
        base.driftDecay *= 11f - this.turnDecay;
        base.carType = (CarType)info.aiInfo.AIGroup;
    }

    public void UpdateN2OCount()
    {
        // Only an AI amount of −1 adds a charge on each call.
        if (this.savedN2OCount == -1)
        {
            this.stockNitro.Add(1);
        }
    }
}
