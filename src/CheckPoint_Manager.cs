/*
 * Places time checkpoints along the raceway and runs a countdown that each checkpoint pass
 * extends, ending the race once it runs out. Setup creates the manager only when the selected
 * level's race type Id is 1. Start must build the points before Reset runs, because Reset divides
 * by the checkpoint count. Only one checkpoint is active at a time, and NextCheckPoint moves that
 * active marker forward.
 */
using UnityEngine;

public class CheckPoint_Manager: MonoBehaviour {

    const int CHECKPOINT_MAX = 8;

    public GameObject prefab;
    private GameObject[] checkpoints = new GameObject[CHECKPOINT_MAX];
    private RaceManager raceMgr;
    private float leftTime = 100;
    private float savedLeftTime = 0;
    private float segmentTime;
    private int currentIndex;
    private int checkPointCount;

    private static GameObject CreateCheckPoint(int index, WMSectionPositionInfo posInfo, float distance, GameObject prefab, Transform parent) {
        GameObject checkpoint = null;
        Vector3 pos = posInfo.position;
        // Measures down from 50 units above the point; adding 51 minus the distance puts the
        // marker 1 unit above the surface hit, e.g. ground 2 below gives d=52 and a shift of -1.
        float d = RaceUtils.CaculateDistanceToCollider(pos + Vector3.up * 50.0f, -Vector3.up, 11, 200.0f);
        pos += Vector3.up * (51.0f - d);
        checkpoint = Instantiate(prefab, pos, Quaternion.LookRotation(-posInfo.directionForward)) as GameObject;
        checkpoint.name = index.ToString() + ":" + distance.ToString();
        checkpoint.transform.parent = parent;
        return checkpoint;
    }

    public void EnableCheckPoint(int index)
    {
        if (index >= checkPointCount)
        {
            index = 0;
        }
        for (int i = 0; i < checkPointCount; i++)
        {
            checkpoints[i].SetActive(i == index);
        }
        currentIndex = index;
    }

    public void NextCheckPoint()
    {
        savedLeftTime = leftTime;
        leftTime += segmentTime;
        RaceManager.instance.sound.PlayToolSound(SoundController.SoundType.AUDIO_ADDTIME);

        // Before the last lap, passing the final checkpoint wraps to index 0 inside
        // EnableCheckPoint; on the last lap it is hidden instead.
        if (raceMgr.GetWatchCar().currentLap < RaceManager.levelConfig.circles - 1)
        {
            EnableCheckPoint(currentIndex + 1);
        }
        else
        {
            if (currentIndex == checkPointCount - 1) {
                checkpoints[currentIndex].SetActive(false);
            } else {
                EnableCheckPoint(currentIndex + 1);
            }
        } 
    }

    public void NextCheckPointShow()
    {
        // Clears the held value so LeftTime goes back to reporting the live countdown.
        savedLeftTime = -1;

    }

    public void Reset() {
        LevelInfo li = LevelInfoManager.GetSelectedLevelInfo();
        // Time per segment is the limit over every pass plus one, e.g. 270 with 2 rounds and 4
        // checkpoints gives 30, so the race starts with 60.
        segmentTime = li.TimeLimitPassStandard[2]/(li.RoundAmount*checkPointCount + 1);
        leftTime = 2* segmentTime;
        savedLeftTime = -1;
        // Index 0 sits at distance 0, so the first target is index 1, which wraps to 0 when only
        // one point exists.
        EnableCheckPoint(1);
    }

    public static CheckPoint_Manager Setup(RaceManager mgr) {
        if (LevelInfoManager.GetSelectedLevelInfo().RaceType.Id != 1) {
            return null;
        }
        GameObject prefab = Instantiate(mgr.prefabCheckPointsManager) as GameObject;
        CheckPoint_Manager p = prefab.GetComponent<CheckPoint_Manager>();
        p.raceMgr = mgr;
        return p;
    }

    private void SetupPoints() {
        WMRaceWay track = raceMgr.raceway;
        int[] checkpointTable = LevelInfoManager.GetSelectedLevelInfo().TrackInfo.TimeCheckPoints;
        WMSectionPositionInfo posInfo = new WMSectionPositionInfo();

        checkPointCount = 0;
        track.FindSection(0f, posInfo);
        checkpoints[checkPointCount++] = CreateCheckPoint(0, posInfo, 0f, prefab, transform);

        int len = checkpointTable.Length;
        // loop and create each checkpoint.
        for (int i = 0; i < len; i ++) {
            // Entries of zero or less are skipped, and the first distance the track cannot place
            // stops the loop.
            if (checkpointTable[i] > 0) { 
                bool r = track.FindSection(checkpointTable[i], posInfo);
                if (!r) break;
                checkpoints[checkPointCount++] = CreateCheckPoint(i+1, posInfo, checkpointTable[i], prefab, transform);
            }
        }
    }

    public float LeftTime {
        get {
            // A positive saved value freezes the display at the pre-pass time.
            return savedLeftTime <= 0 ? leftTime : savedLeftTime;    
        }
    }

    public float SegmentTime {
        get { return  segmentTime;}
    }

    public void Start()  {
        SetupPoints();
        Reset();
    }

    private void TimeExpired() {        
        RaceManager.instance.Finished(1);
    }

    void Update () {
        if (RaceManager.instance.Status != RaceStatus.Racing && RaceManager.instance.Status != RaceStatus.StopAfterGamePB)
            return;

        if (RaceGhostManager.ReplayLock)
            return;

        leftTime -= Time.deltaTime;
        // Expiry waits until 2 seconds past zero.
        if (leftTime < -2) TimeExpired();
    }
}
