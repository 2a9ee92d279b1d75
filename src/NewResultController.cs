/*
 * Builds and runs the race result screen, and handles what the player does after it. A static
 * Create instantiates the result prefab. Awake, which Unity runs during that Instantiate, wires
 * the view's button delegates to this class. Init then finds the hero's register and calls
 * AnalyzeResult, which sends analytics events, works out pass, medals and records, and fills the
 * view. Retry and Continue first show a rewarded video and act in its close callback. A rate-game
 * timestamp links RateGame to OnApplicationPause, which grants a reward when the app resumes.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class NewResultController : AbstractController
{
    private NewResultView resultView;
    /// <summary>
    /// Every racer's register, handed to the view so it can list the field; hero is the one among
    /// them whose vehicle is flagged as the hero.
    /// </summary>
    private RaceRegister[] registers;
    private RaceRegister hero;
    private bool isPass;
    private int medalCount;
    private CarInfo carInfo;
    private UIEventListener.VoidDelegate delBack;
    public AudioClip resultAudio;
    public AudioClip winAudio;
    public AudioClip loseAudio;
    public AudioClip starAudio;

    /// <summary>
    /// Static, so it counts video closes across every result screen for the whole app session, not
    /// just this instance.
    /// </summary>
    private static int adCounter = 0;

    /// <summary>
    /// Time.realtimeSinceStartup when the store page was opened; zero means no rating is pending.
    /// </summary>
    private float savedRateTime = 0f;

    /// <summary>
    /// Needs hero and resultView to be set, so it only runs from Init after Awake.
    /// </summary>
    private void AnalyzeResult()
    {
        UpdateResultUMeng();

        LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
        // Counts above 10 all go into one "10" bucket; smaller counts are zero-padded by D2, so 4
        // becomes "04" and 12 becomes "10".
        if (hero.TotalN2OFireCount > 10)
        {
            UMengConstant.OnEvent("Tool", levelInfo.GID + "_N2_" + "10");
        }else{
            UMengConstant.OnEvent("Tool", levelInfo.GID + "_N2_" + hero.TotalN2OFireCount.ToString("D2"));
        }
        if(hero.TotalCrashRoadCount > 10){
            UMengConstant.OnEvent("Crash", levelInfo.GID + "_Crash_" + "10");
        }else{
            UMengConstant.OnEvent("Crash", levelInfo.GID + "_Crash_" + hero.TotalCrashRoadCount.ToString("D2"));
        }
        if (GameSettings.ControlWay == 0)
        {
            UMengConstant.OnEvent("Drive", levelInfo.GID + "_GS");
        }
        else if (GameSettings.ControlWay == 1)
        {
            UMengConstant.OnEvent("Drive", levelInfo.GID + "_TS");
        }
        if (GameSettings.DriveView == 0)
        {
            UMengConstant.OnEvent("Drive", levelInfo.GID + "_Near");
        }
        else if (GameSettings.DriveView == 1)
        {
            UMengConstant.OnEvent("Drive", levelInfo.GID + "_Far");
        }
        // Award-rank races skip medals and progress: they only compare against the stored record
        // time and hand the result to AwardRankController.
        if(SceneConstant.isAwardRank){
            bool isNewRecord = false;
            float recordTime = levelInfo.RecordTime;
            // A record time of zero or less means none is stored yet, so any finish counts as new.
            if (recordTime <= 0 || hero.totalTime < recordTime)
            {
                isNewRecord = true;
            }
            if (isNewRecord)
            {
				NGUITools.PlaySound(winAudio, NGUITools.soundVolume);
            }
            else
            {
				NGUITools.PlaySound(loseAudio, NGUITools.soundVolume);
            }
            // standing is zero-based, so the view gets it plus one as the displayed place.
            resultView.UpdateResult(isNewRecord, hero.standing + 1, hero, registers, false, 0);
            AwardRankController.SaveResult(hero);
        }
        else{
            // Written with this level's GID whether or not the race is passed.
            GameSettings.MaxRaceLevelPassed = levelInfo.GID;
            LevelInfoManager.UseExam(levelInfo.Id);
            NGUITools.PlaySound(resultAudio, NGUITools.soundVolume);
            bool isPass = false;
            bool isUnlockCar = false;
            int medalCount = 0;
            // Medals come from the finishing place or time; for example a Traditional race with
            // standing 1 gives 3 - 1 = 2 medals. Overtake passes only on standing 0 or 1, giving 3
            // or 2.
            switch (levelInfo.RaceType.Id)
            {
                case (int)Constant.RaceType.EnumType.Traditional:
                    if (hero.standing < 3)
                    {
                        isPass = true;
                        if (levelInfo.ChapterId != 9)
                        {
                            medalCount = 3 - hero.standing;
                            if (levelInfo.UnlockStars == 0)
                            {
                                isUnlockCar = true;
                            }
                        }
                    }
                    break;
                case (int)Constant.RaceType.EnumType.Timing:
                    if (hero.finishedStatus == 0)
                    {
                        isPass = true;
                        if (levelInfo.ChapterId != 9)
                        {
                            // TimeLimitPassStandard holds two ascending thresholds: under the
                            // first earns 3 medals, under the second 2, and any other finish 1.
                            if (hero.totalTime < levelInfo.TimeLimitPassStandard[0])
                            {
                                medalCount = 3;
                            }
                            else if (hero.totalTime < levelInfo.TimeLimitPassStandard[1])
                            {
                                medalCount = 2;
                            }
                            else
                            {
                                medalCount = 1;
                            }
                            if (levelInfo.UnlockStars == 0)
                            {
                                isUnlockCar = true;
                            }
                        }
                    }
                    break;
                case (int)Constant.RaceType.EnumType.Overtake:
                    if (hero.finishedStatus == 0 && hero.standing < 2)
                    {
                        isPass = true;
                        if (levelInfo.ChapterId != 9)
                        {
                            medalCount = 3 - hero.standing;
                            if (levelInfo.UnlockStars == 0)
                            {
                                isUnlockCar = true;
                            }
                        }
                    }
                    break;
            }
            // In chapter 9 only first place passes, whatever the switch decided, and medalCount
            // stays 0 because the switch skips medals there.
            if (levelInfo.ChapterId == 9)
            {
                if (hero.standing != 0)
                {
                    isPass = false;
                }
            }
            else if(levelInfo.Id % 6 == 5 && GameSettings.IsRated != 1){
                // Outside chapter 9, the rate prompt appears on levels whose Id leaves 5 when
                // divided by 6 (5, 11, 17, ...) until the game is marked rated. Its positive
                // button calls RateGame.
                ComponentConstant.CreateRateDialog(null, resultView.parentPan, this, null, RateGame, null);
            }
            float recordTimeNew = levelInfo.RecordTime;
            // Saves a record only on a pass that beats the stored time, or when no time is stored.
            if (isPass)
            {
                if (recordTimeNew <= 0 || hero.totalTime < recordTimeNew)
                {
                    levelInfo.SaveRecord(this.hero);
                }
            }
            resultView.UpdateResult(isPass, hero.standing + 1, hero, registers, isUnlockCar, medalCount);
            if (isPass)
            {
                // The passed Id goes into the exam slot or the level slot that ShowOnlineView
                // later reads.
                if (levelInfo.ChapterId == 9)
                {
                    ViewOnline.CurrentExam = levelInfo.Id;
                }
                else
                {
                    ViewOnline.CurrentLevel = levelInfo.Id;
                }
                NGUITools.PlaySound(winAudio, NGUITools.soundVolume);
                OnlineController.Instance.UpdateAll();
            }
            else
            {
                NGUITools.PlaySound(loseAudio, NGUITools.soundVolume);
            }
        }
    }

    private void Awake()
    {
        this.resultView = base.GetComponent<NewResultView>();
        // delBack keeps the same delegate so the hardware Back path and the view's back button
        // both end in BackToCarView.
        this.resultView.delBackToCarView = new UIEventListener.VoidDelegate(this.BackToCarView);
        this.delBack = this.resultView.delBackToCarView;
        this.resultView.delRetry = new UIEventListener.VoidDelegate(Retry);
        this.resultView.delContinue = new UIEventListener.VoidDelegate(Continue);
        this.resultView.delReturnToLevel = new UIEventListener.VoidDelegate(ReturnToLevel);
        this.resultView.delViewOnline = new UIEventListener.VoidDelegate(ShowOnlineView);
    }

    public override void Back(GameObject button)
    {
        this.delBack(button);
    }

    private void BackToCarView(GameObject button)
	{
        // Award-rank races return to common scene 3, all others to scene 1.
        CarController.entry = 3;
        AwardRankView.FromAwardRank = SceneConstant.isAwardRank;
		SceneConstant.ShowCommonScene(SceneConstant.isAwardRank ? 3 : 1);
    }

    private void Continue(GameObject button)
    {
        ShowOptions options = new ShowOptions();
        // The callback runs whatever the video's result was.
        options.resultCallback = OnVideoClosed_Continue;
        PlatformUtil.Instance.QX_ShowVideo("rewardedVideo", options);
    }

    public void OnVideoClosed_Continue(ShowResult result)
    {
        // Every third close also shows an interstitial: closes 3, 6, 9 and so on.
        adCounter = adCounter + 1;
        if (adCounter % 3 == 0)
        {
            PlatformUtil.Instance.QX_ShowInterstitial();
        }
        if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9)
        {
            SceneConstant.ShowCommonScene(2);
        }
        else
        {
            ReturnToLevel(null);
        }
    }

    public static AbstractController Create(RaceRegister[] registers)
    {
        // Unity calls Awake during Instantiate, so the view delegates are already wired before
        // Init runs.
        NewResultController new_resultcontroller = ((GameObject) Object.Instantiate(Resources.Load("Prefab/View/NewViewResult"))).GetComponent<NewResultController>();
        new_resultcontroller.Init(registers);
        return new_resultcontroller.GetComponent<NewResultController>();
    }

    private void Init(RaceRegister[] registers)
    {
        this.registers = registers;
        // If several registers are flagged as hero, the last one wins.
        for (int i = 0; i < this.registers.Length; i++)
        {
            RaceRegister register = registers[i];
            if (register.vehicle.isHero)
            {
                this.hero = register;
                this.carInfo = register.vehicle.carInfo;
            }
        }
        AnalyzeResult();
    }

    private void NextLevel(GameObject btn)
    {
        // When the next Id is the first level of the exam chapter, it returns to common scene 0
        // instead of starting that level.
        if (LevelInfoManager.GetSelectedLevelInfo().Id + 1 == LevelInfoManager.GetExamChapter().LevelInfos[0].Id)
        {
            SceneConstant.ShowCommonScene(0);
        }
        else
        {
            LevelInfoManager.SetSelectedLevelInfo(LevelInfoManager.GetSelectedLevelInfo().Id + 1);
            LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
            VehicleInfo heroInfo = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoManager.GetCurrentCarInfo(), null);
            AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(levelInfo.Id);
            // Racer count is the level's AI drivers plus the hero.
            RaceGhostManager.StartNornalLevel(RaceConfig.GetLevelConfig(levelInfo, heroInfo), heroInfo, aiInfos.Length + 1, true);
        }
    }
    
    private void OnApplicationPause(bool isPause)
	{
        // Only acts on resume after RateGame stored a time. A resume within 10 seconds leaves the
        // time stored, so a later resume can still qualify; for example, rating at 100 s and
        // resuming at 115 s gives 15 > 10 and grants the reward once.
        if(savedRateTime > 0f && isPause == false){
            float rateTime = Time.realtimeSinceStartup - savedRateTime;
            if(rateTime > 10f){
                // Reset first so the grant cannot repeat on later resumes.
                savedRateTime = 0f;
                GameSettings.IsRated = 1;
                ToastWidget.Toast(resultView.parentPan, "add 10000 coins and 10 nitros");
                GameSettings.AddCountCoin(10000);
                GameSettings.AddCountN2O(10);
            }
        }
    }

    protected void PlayStarSound()
    {
        NGUITools.PlaySound(starAudio, NGUITools.soundVolume);
    }

    private void RateGame(GameObject go){
        // Stored before leaving the app so OnApplicationPause can measure the time spent away.
        savedRateTime = Time.realtimeSinceStartup;
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cityracing");
    }

    private void Retry(GameObject button)
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = OnVideoClosed_Retry;
        PlatformUtil.Instance.QX_ShowVideo("rewardedVideo", options);
    }

    public void OnVideoClosed_Retry(ShowResult result)
    {
        // A chapter 9 retry must buy a ticket through BuyInfoModel, and RetrySuccess runs as its
        // success callback; other chapters restart at once.
        if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9)
        {
            BuyInfoModel.Buy(LevelInfoManager.GetSelectedLevelInfo().TicketInfo.BuyInfo, this, RetrySuccess, null, false);
        }
        else
        {
            RetrySuccess(null);
        }
    }

	private void RetrySuccess(string msg)
	{
		// Destroy only takes effect at the end of the frame, so the lines after it still run on
		// this object.
		Remove();
		GameObject.Destroy(base.gameObject);
		if(LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9){
			// For chapter 9, this records the ticket purchase against the exam before the race
			// restarts.
			LevelInfoManager.BuyExam(LevelInfoManager.GetSelectedLevelInfo().Id);
		}
		RaceManager.instance.raceUI.RestartRace();
	}

    private void ReturnToLevel(GameObject btn)
    {
        AwardRankView.FromAwardRank = SceneConstant.isAwardRank;
        // Award-rank races go to common scene 3, others to the level list in scene 0.
        SceneConstant.ShowCommonScene(SceneConstant.isAwardRank ? 3 : 0);
    }

    private void ShowOnlineView(GameObject go)
    {
        // The selected Id fills the slot for the current tab, and the stored ViewOnline value
        // fills the other one.
        if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9)
		{
            ViewOnline.Show(null, resultView.parentPan, ViewOnline.TabEnum.Exam, ViewOnline.CurrentLevel, LevelInfoManager.GetSelectedLevelInfo().Id);
        }
        else
        {
            ViewOnline.Show(null, resultView.parentPan, ViewOnline.TabEnum.Level, LevelInfoManager.GetSelectedLevelInfo().Id, ViewOnline.CurrentExam);
        }
    }

    private void Start()
    {
        base.PushView(this);
    }

    public override void Update()
    {
        base.Update();
    }

    private void UpdateResultUMeng()
    {
        LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
        
        // Per-level FPS is only reported for chapters 9 and 0, and once per GID, guarded by a
        // PlayerPrefs flag keyed on the GID.
        if (levelInfo.ChapterId == 9 || levelInfo.ChapterId == 0)
        {
            // fps each level
            string keyFPS = "FPSR" + levelInfo.GID;
            if (PlayerPrefs.GetInt(keyFPS, 0) == 0)
            {
                PlayerPrefs.SetInt(keyFPS, 1);
                UMengConstant.OnEvent("FPSR", levelInfo.GID + "_FPS_" + UMengConstant.FormatFPS(FPSCounter2.minimumFPS, FPSCounter2.averageFPS) + "_"+ QualityManager.GetQualityLevel());
            }
        }

        if (PlayerPrefs.GetInt("FPSC", 0) == 0)
        {
            // fps device count
            PlayerPrefs.SetInt("FPSC", 1);
            // Sent once per device: it compares QualityManager's FPS figures with FPSCounter2's,
            // along with the current quality level.
            UMengConstant.OnEvent("FPSC", "FPS_" + UMengConstant.FormatFPS(QualityManager.minimumFPS, QualityManager.averageFPS) + "_" + UMengConstant.FormatFPS(FPSCounter2.minimumFPS, FPSCounter2.averageFPS) + "_" + QualityManager.GetQualityLevel());
        }
    }
}
