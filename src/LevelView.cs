using UnityEngine;

/// <summary>
/// The level screen: one chapter at a time with its lock state, stars and six level buttons.
/// Sits on the object tagged "UIRoot", where the dialogs look it up.
/// </summary>
public class LevelView : AbstractView
{
	private const int STAR_MAX = 18;
	
	private bool isMoveable = true;
	
	public GameObject panMain;
	public NewTitleBarInfoWidget titleBar;
	public UILabel labelHint;
	public UILabel labelStars;
	public UILabel labelPrice;
	public ImageButtonWidget imgPrev;
	public ImageButtonWidget imgNext;
	public LabelButtonWidget btnUnlock;
	public LabelButtonWidget[] btnLevels;
	public GameObject[] imgLevelLocks;
	public AudioClip soundContinue;
	
	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delUnlock;
	public UIEventListener.VoidDelegate delSelectLevel;
	public UIEventListener.VoidDelegate delBack;
	
	/// <summary>
	/// Cleared while a dialog is over the screen, so the chapter and level buttons do nothing.
	/// </summary>
	public bool IsMoveable
	{
		get
		{
			return isMoveable;
		}
		set
		{
			isMoveable = value;
		}
	}
	
	public void HidePanMain()
	{
		titleBar.GetComponent<DrawerAnimationWidget>().Out();
		panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000, 0, 0);
		isMoveable = false;
	}
	
	public int IndexOfLevel(GameObject button)
	{
		return System.Array.IndexOf(btnLevels, button.GetComponent<LabelButtonWidget>());
	}
	
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		titleBar.SetNeededController(controller, commonController);
	}
	
	/// <summary>
	/// A level is open once its chapter is unlocked and the chapter's unlock level has reached
	/// it.
	/// </summary>
	public void ShowChapter(ChapterInfo chapter)
	{
		bool isLocked = chapter.IsLocked();
		
		titleBar.SetStateSingleLine(chapter.NameString, null);
		titleBar.UpdateData(null);
		labelHint.text = chapter.HintString;
		labelStars.text = chapter.StarCount + "/" + STAR_MAX;
		btnUnlock.gameObject.SetActive(isLocked);
		labelPrice.gameObject.SetActive(isLocked);
		labelPrice.text = chapter.UnlockChapterShopInfo.BuyInfo.Currency.ToString();
		
		for (int i = 0; i < btnLevels.Length; i++)
		{
			btnLevels[i].label.text = (i + 1).ToString();
			imgLevelLocks[i].SetActive(isLocked || i > chapter.CurrentUnlockLevel);
		}
	}
	
	public void ShowPanMain()
	{
		titleBar.GetComponent<DrawerAnimationWidget>().In();
		panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0);
		isMoveable = true;
	}
	
	private void Start()
	{
		imgPrev.SetDelegate(delSelectPrev);
		imgNext.SetDelegate(delSelectNext);
		btnUnlock.SetDelegate(delUnlock);
		foreach (LabelButtonWidget btn in btnLevels)
		{
			btn.SetDelegate(delSelectLevel);
		}
		titleBar.btnBack.SetDelegate(delBack);
	}
}
