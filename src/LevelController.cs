using UnityEngine;

/// <summary>
/// Drives the level screen: pages through the chapters, unlocks a chapter and opens the garage
/// for the chosen level.
/// </summary>
public class LevelController : AbstractController
{
	private static LevelController instance;
	
	/// <summary>
	/// Static, so the screen opens again on the chapter last shown.
	/// </summary>
	private static int chapterIndex = ChapterInfoData.CPT_1;
	
	private LevelView levelView;
	private CommonController commonController;
	
	private void Awake()
	{
		levelView = GetComponent<LevelView>();
		
		levelView.delSelectPrev = SelectPrev;
		levelView.delSelectNext = SelectNext;
		levelView.delUnlock = UnlockChapter;
		levelView.delSelectLevel = SelectLevel;
		levelView.delBack = Back;
	}
	
	/// <summary>
	/// An open shop panel is closed first, as in the garage and the exam screen.
	/// </summary>
	public override void Back(GameObject button)
	{
		if (levelView.titleBar.panelN2OShop.positionOffSetIn == levelView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset ||
			levelView.titleBar.panelCoinShop.positionOffSetIn == levelView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
		{
			levelView.titleBar.HideAllPanels();
		}
		else
		{
			Application.LoadLevel("MainScene");
		}
	}
	
	/// <summary>
	/// One instance is kept, as for the garage and the exam screen.
	/// </summary>
	public static void Create(CommonController commonController)
	{
		if (instance == null)
		{
			instance = ((GameObject)Instantiate(Resources.Load("Prefab/View/ViewLevel"))).GetComponent<LevelController>();
			instance.Init(commonController);
		}
		else
		{
			instance.Init(commonController);
			instance.gameObject.SetActive(true);
		}
	}
	
	public void Init(CommonController controller)
	{
		commonController = controller;
		if (commonController != null)
		{
			commonController.HideCarView();
		}
		Refresh(null);
	}
	
	private void Refresh(GameObject obj)
	{
		levelView.ShowChapter(ChapterInfoData.datas[chapterIndex]);
	}
	
	/// <summary>
	/// Only the normal chapters are paged through; the exam chapter has its own screen. Paging
	/// wraps around at both ends.
	/// </summary>
	private void SelectChapter(int step)
	{
		if (levelView.IsMoveable)
		{
			chapterIndex = (chapterIndex + step + ChapterInfoData.CPT_EXAM) % ChapterInfoData.CPT_EXAM;
			Refresh(null);
		}
	}
	
	private void SelectNext(GameObject button)
	{
		SelectChapter(1);
	}
	
	private void SelectPrev(GameObject button)
	{
		SelectChapter(-1);
	}
	
	private void SelectLevel(GameObject button)
	{
		ChapterInfo chapter = ChapterInfoData.datas[chapterIndex];
		int index = levelView.IndexOfLevel(button);
		if (!levelView.IsMoveable || chapter.IsLocked() || index > chapter.CurrentUnlockLevel)
		{
			return;
		}
		
		UMengConstant.CheckFirstClickCar();
		LevelInfoManager.SetSelectedLevelInfo(chapter.LevelInfos[index].Id);
		CarController.entry = (int)CarController.EntryEnum.level;
		AudioUtil.PlaySoundEffect(levelView.soundContinue);
		SceneConstant.ReplaceScene(this, (int)SceneId.Level, (int)SceneId.Main);
	}
	
	private void Start()
	{
		PushView(this);
		levelView.SetNeededController(this, commonController);
		UMengConstant.CheckFirstLevelView();
		UMengConstant.CheckFirstIntoLevel();
	}
	
	private void UnlockChapter(GameObject button)
	{
		if (levelView.IsMoveable)
		{
			ChapterInfoData.datas[chapterIndex].UnlockChapter(this, Refresh);
		}
	}
}
