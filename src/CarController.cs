/*
 * Runs the car selection screen. Awake gives the view one handler per button, and Create builds
 * the screen prefab once, then re-inits and reactivates that same instance on later calls. Buying,
 * upgrading, paint changes and car changes go through the current car info, whose success
 * callbacks refresh the view and re-enable the shared controller. The static entry value records
 * how the screen was reached and decides where Back leads and whether first-visit tracking runs.
 */
using UnityEngine;

public class CarController : AbstractController {

	private CarView carView;
	
	public static int entry = (int)EntryEnum.main;
	public enum EntryEnum{
		main,
		level,
		exam,
		result,
        awardrank
	}
	
	public override void Back(GameObject button){
		// A shop panel whose slide-in offset equals its anchor's current offset is on screen, so
		// Back closes the panels instead of leaving.
		if(carView.titleBar.panelN2OShop.positionOffSetIn ==carView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset       
		|| carView.titleBar.panelCoinShop.positionOffSetIn ==carView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset){
			carView.titleBar.HideAllPanels();
		}else{
			carView.MoveOut();
			// The scene change waits 0.1 s, after the view's move-out has started.
			Invoke( "BackInvoke", 0.1f );
		}
	}
	
	protected void BackInvoke(){
    // A recorded previous scene comes first. Otherwise a result entry returns to the car intro for
    // chapter 9 and to the level screen for other chapters, and any other entry reloads the main
    // scene by name.
    if( SceneConstant.SceneLast != -1 ){
      SceneConstant.ReplaceScene( this, (int)SceneId.Main, SceneConstant.SceneLast );
      return;
    }

    if( entry == (int)EntryEnum.result ){
      if( LevelInfoManager.GetSelectedLevelInfo().ChapterId == 9 ){
        SceneConstant.ReplaceScene( this, (int)SceneId.Main, (int)SceneId.CarIntro );
      }
      else{
        SceneConstant.ReplaceScene( this, (int)SceneId.Main, (int)SceneId.Level );
      }
      return;
    }

    Application.LoadLevel("MainScene");
	}

	public void BuyCar(GameObject button){
		CarInfoManager.GetCurrentCarInfo().UnlockCar( this, BuyCarSuccess);
	}
	
	/// <summary>
	/// Shared success callback for unlocking and for the two single-stat upgrades: it refreshes the
	/// title bar and car stats and turns on the upgrade highlight.
	/// </summary>
	public void BuyCarSuccess(GameObject obj){
		carView.titleBar.UpdateData();
		carView.upgradeHighLight.SetActive(true);
		carView.UpdateCarInfo();
		commonController.EnableView();
	}
	
	public void ChangePaint( GameObject button ){
		carView.Show4Paint();
	}
	
	private void CloseDialog( GameObject obj ){
		ComponentConstant.RemoveDialog();
	}
	
	private static CarController instance;

	public static void Create( CommonController commonController ){
		// Awake runs inside Instantiate, so carView is set before Init. Start, which pushes the
		// view, runs only once per component, so the reuse path resumes and reactivates the view
		// itself.
		if ( instance == null ){
			instance = (UnityEngine.Object.Instantiate( Resources.Load("Prefab/View/ViewCar") ) as GameObject).GetComponent<CarController>();
			instance.Init(commonController);
		} else {
			instance.Init(commonController);
			instance.carView.Resume();
			instance.gameObject.SetActive(true);
		}
	}

	private void GotoLevelView(GameObject button){
		SceneConstant.ReplaceScene(this, (int)SceneId.Main, (int)SceneId.Level);
	}
	
    private void Awake() {    
        carView = gameObject.GetComponent<CarView>();
        
    	carView.delSelectPrev = new UIEventListener.VoidDelegate(SelectPrev);
    	carView.delSelectNext = new UIEventListener.VoidDelegate(SelectNext);
    	carView.delBuyCar = new UIEventListener.VoidDelegate(BuyCar);
    	carView.delChangePaint = new UIEventListener.VoidDelegate(ChangePaint);
    	carView.delUpgrade = new UIEventListener.VoidDelegate(Upgrade);
    	carView.delStartGame = new UIEventListener.VoidDelegate(StartGame);
    	carView.delGotoLevelView = new UIEventListener.VoidDelegate(GotoLevelView);
    	carView.delBack = new UIEventListener.VoidDelegate(Back);
    }
    
    private CommonController commonController;
    public void Init(CommonController controller){
        commonController = controller;
        if(commonController != null){
            commonController.ShowOperateView();
			carView.carShowWidget = commonController.carShowWidget;
        }
    	// On a failed result entry the car model is hidden.
    	if(carView.IsResultFailEntry ){
    		carView.carShowWidget.carView.SetActive(false);
    	}
    	carView.UpdateCar();
    }
    
    public void SelectNext(GameObject button){
    	// Steps the current car by one, and the view is redrawn from the new current car.
    	CarInfoManager.ChangeCar(1);
    	carView.UpdateCar();
    }
    
    public void SelectPrev(GameObject button){
    	CarInfoManager.ChangeCar(-1);
    	carView.UpdateCar();
    }
    
    private bool bIsStart = false;
    void Start () {
        PushView(this);
		carView.SetNeededController(this, commonController);
        // First-visit tracking runs only for entries from the level or exam screens.
        if(entry == (int)EntryEnum.level || entry == (int)EntryEnum.exam){
            UMengConstant.CheckFirstIntoCar();
        }
        if(commonController != null){
            commonController.EnableView();
        }
    }
    
    public void StartGame(GameObject button){
        // An award rank race builds its own level info from the current match entity and its AI
        // list. Otherwise the limit check may swap to a permitted car instead of starting. In both
        // start paths a locked selected paint falls back to paint 0, and the vehicle count is the
        // AI count plus one for the hero.
        if(SceneConstant.isAwardRank)
        {
          if(CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked){
            CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
            carView.UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().PaintArray[0]);
          }
      
          AudioUtil.PlaySoundEffect(carView.soundContinue);
          UMengConstant.CheckFirstClickLoading();
          var levelInfoMatch = new LevelInfoMatch(63, 20001, AwardRankManager.CurrentEntity.matchId.Value, 0, AwardRankManager.CurrentEntity.GetTrackInfo().Id,
              AwardRankManager.CurrentEntity.trackDir.Value, AwardRankManager.CurrentEntity.trackLap.Value, 
              (int)EntityAwardRank.GetUserRecode(AwardRankManager.CurrentEntity.matchId.Value));
          RaceGhostManager.currentLevelInfo = levelInfoMatch;
          var compVehicleInfo = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoManager.GetCurrentCarInfo());
          RaceGhostManager.StartNornalLevel(RaceConfig.GetLevelConfig(levelInfoMatch, compVehicleInfo, AwardRankManager.CurrentAIInfo, AwardRankManager.CurrentEntity), compVehicleInfo, AwardRankManager.CurrentAIInfo.aiList.Count + 1, true);
        }
    	else if(carView.CheckLimit()){
    		carView.ChangeToLimitCar(null);
    	}else{
    		StartGameInvoke();
    	}
    }
	
	protected void StartGameInvoke(){
		// Uses the same locked-paint fallback as the award rank path, and the level's AI list sets
		// the field size.
		if(CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked){
			CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
			carView.UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().PaintArray[0]);
		}

		AudioUtil.PlaySoundEffect(carView.soundContinue);
		UMengConstant.CheckFirstClickLoading();
		LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
		RaceGhostManager.currentLevelInfo = levelInfo;
		AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(levelInfo.Id);
		VehicleInfo compVehicleInfo = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, CarInfoManager.GetCurrentCarInfo());
		RaceGhostManager.StartNornalLevel(RaceConfig.GetLevelConfig(levelInfo, compVehicleInfo), compVehicleInfo, aiInfos.Length + 1, true);
	}
    
    public void Upgrade(GameObject obj){
        // A locked car only shows a toast. The full upgrade raises both stats and plays the
        // upgrade sound on success.
        if( CarInfoManager.GetCurrentCarInfo().IsLocked ){
    		ToastWidget.Toast( UnityEngine.GameObject.FindGameObjectWithTag("PanelRoot"), i18n.GetString( (int)StringEnum.UnlockFirst ) );
        }
        else
		    CarInfoManager.GetCurrentCarInfo().UpgradeCar(this, UpgradeSuccess);
    }
    
	/// <summary>
	/// The single-stat upgrades reuse BuyCarSuccess, which also shows the upgrade highlight.
	/// </summary>
	private void UpgradeAccele(GameObject obj){
		CarInfoManager.GetCurrentCarInfo().UpgradeCarAccele( this, BuyCarSuccess);
	}

	private void UpgradeMaxSpeed(GameObject obj){
		CarInfoManager.GetCurrentCarInfo().UpgradeCarMaxSpeed( this, BuyCarSuccess);
	}
	
    public void UpgradeSuccess(GameObject obj){
    	AudioUtil.PlaySoundEffect(carView.soundUpgrade);
		carView.titleBar.UpdateData();
		carView.UpdateCarInfo();
		commonController.EnableView();
    }
}
