/*
 * Shows the exam levels as a horizontal strip of item widgets that loops, one page per level in
 * the exam chapter. Start wires the buttons, scales the arrow tweens to the screen and starts the
 * Init coroutine. Init builds the items over several frames and then restores the saved page from
 * GameSettings.IndexExamPage. Each page change calls StartUpdateLevelPageIndex, which refreshes
 * the index tip and arrows, shows only the current page and its neighbours, recenters the grid and
 * moves far-away items to the other end of the strip so that it wraps. ShowPanMain and HidePanMain
 * switch the IsMoveable flag, which the controller reads to allow or block swipes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ExamView : AbstractView
{
	private const int DEPTH_VIEW_SCROLL = 0;

	private bool isChapterNewShow;
    /// <summary>
    /// The width of one page, which is 1920 scaled to the screen; UpdateTransform uses the same
    /// expression for its spacing.
    /// </summary>
    private int itemWidth = (int)(1920f * Constant.ratioWidth);
	private bool isMoveable = true;
	
	public GameObject panelRoot;
	public NewTitleBarInfoWidget titleBar;
	public GameObject panMain;
	public GameObject[] imgLoadingArray;
	public GameObject viewScroll;
	public GameObject itemGrid;
	public ImageButtonWidget imgPrev;
	public ImageButtonWidget imgNext;
	public ItemIndexWidget itemIndex;
	public AudioClip soundContinue;
	
	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delShowCarSelect;
	public UIEventListener.VoidDelegate delShowStore;
	public UIEventListener.VoidDelegate delRefresh;
	public UIEventListener.VoidDelegate delBack;

	private int entryCurrent;
    public static int entry;
	private Vector3 sourceViewScrollPos;
	private Vector4 sourceViewScrollClipRange;
	private Vector3 deltaViewScrollPos;
	private Vector4 deltaViewScrollClipRange;
	private float duration2ViewScroll;
	private float elapsed2ViewScroll;

    public UITexture imgBackground;
	public CommonController commonController;

	private List<ItemExamWidget> itemExamList = new List<ItemExamWidget>();

	public enum EntryEnum
	{
		unknow = 0,
		normal = 1,
		result = 2,
	}
	
	public bool IsChapterNewShow {
		get {
			return isChapterNewShow;
		}
		set {
			isChapterNewShow = value;
		}
	}

	public bool IsMoveable {
		get {
			return isMoveable;
		}
		set {
			isMoveable = value;
		}
	}

	public int ItemWidth {
		get {
			return itemWidth;
		}
	}

	private void Awake()
	{
		viewScroll.GetComponent<UIPanel>().depth=DEPTH_VIEW_SCROLL;
		titleBar.gameObject.AddComponent<UIPanel>();
		
		// The static entry value applies once: it is copied for this view and then reset to
		// unknow, so the next view does not reuse it.
		entryCurrent = entry;
		entry = (int)EntryEnum.unknow;
	}
	
	public void HidePanMain()
	{
		// Moves the scroll panel below its normal depth, slides the title bar out, shifts panMain
		// off screen and blocks swipe paging.
		viewScroll.GetComponent<UIPanel>().depth=DEPTH_VIEW_SCROLL - 2;
		titleBar.GetComponent<DrawerAnimationWidget>().Out();
		panMain.GetComponent<SwitchWidget>().Pos=new Vector3(-1000,0,0);
		isMoveable=false;
	}
	
	public IEnumerator Init()
	{
		// The index widget gets one slot for each level in the exam chapter.
		itemIndex.Init(LevelInfoManager.GetExamChapter().LevelInfos.Count, 40, 121);

		// Each yield spreads the setup across frames: the items are created and hidden in one
		// frame, then the loading images are removed and the items shown in the next.
		yield return 0;
		for (int i = 0; i < LevelInfoManager.GetExamChapter().LevelInfos.Count; i++)
		{
			ItemExamWidget item = ItemExamWidget.Create(this, itemGrid, i, GetComponent<ExamController>(), commonController, delShowCarSelect, Refresh);
			itemExamList.Add(item);
			
			item.Hide();
		}
		
		yield return 0;
		foreach (GameObject imgLoading in imgLoadingArray)
		{
			imgLoading.SetActive(false);
		}
		
		foreach (ItemExamWidget item in itemExamList)
		{
			item.Show();
		}
		RestoreLevelPageIndex();
		
		yield return 0;
		
	}
	
	public void MoveIn()
	{

	}

	public void MoveOut()
	{

	}

	private void Refresh(GameObject obj)
	{
		titleBar.UpdateData(null);
	}

	private void RefreshAllItem(GameObject obj)
	{
		titleBar.delBackToLastView=null;
	}

	private void RestoreLevelPageIndex()
	{
		// Clamps the saved index to the range 0 to count-1; for example, with 5 levels a saved
		// index of 7 becomes 4 and -2 becomes 0.
		if (GameSettings.IndexExamPage < 0)
		{
			GameSettings.IndexExamPage = 0;
		}
		if (GameSettings.IndexExamPage > LevelInfoManager.GetExamChapter().LevelInfos.Count - 1)
		{
			GameSettings.IndexExamPage = LevelInfoManager.GetExamChapter().LevelInfos.Count - 1;
		}
		// The scroll panel is shifted left by index × itemWidth and its clip area is moved right
		// by the same amount, so the saved page shows without animation.
		viewScroll.transform.localPosition = new Vector3(-itemWidth * GameSettings.IndexExamPage, -50 * Constant.ratioChanged, 0);
		viewScroll.GetComponent<UIPanel>().clipRange = new Vector4(itemWidth * GameSettings.IndexExamPage, 0, 800, 400);
		StartUpdateLevelPageIndex(0, 0);
	}

	public void Resume()
	{
		titleBar.UpdateData(null);
		foreach (ItemExamWidget item in itemExamList)
		{
			item.ShowInfo();
		}
	}
	
	public void SetNeededController(AbstractController controller,CommonController commonController)
	{
		titleBar.SetNeededController(controller,commonController);
	}
	
	public void ShowPanMain()
	{
		viewScroll.GetComponent<UIPanel>().depth=DEPTH_VIEW_SCROLL;
		titleBar.GetComponent<DrawerAnimationWidget>().In();
		panMain.GetComponent<SwitchWidget>().Pos=new Vector3(0,0,0);
		isMoveable=true;
	}

	private void Start()
	{
		imgPrev.SetDelegate(delSelectPrev);
		imgNext.SetDelegate(delSelectNext);

		TweenPosition tweenPosPrev = imgPrev.GetComponentInChildren<TweenPosition>();
		tweenPosPrev.from = Vector3.Scale(tweenPosPrev.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
		tweenPosPrev.to = Vector3.Scale(tweenPosPrev.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
		
		TweenPosition tweenPosNext = imgNext.GetComponentInChildren<TweenPosition>();
		tweenPosNext.from = Vector3.Scale(tweenPosNext.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
		tweenPosNext.to = Vector3.Scale(tweenPosNext.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));

		titleBar.btnBack.SetDelegate(delBack);
		
		titleBar.SetNeededController(GetComponent<ExamController>(), commonController);
		titleBar.SetStateSingleLine(i18n.GetString(178), null);
		
		StartCoroutine(Init());
	}

	public void StartUpdateLevelPageIndex(int direction, int? distance)
    {
		UpdateIndexTip();

        // UICenterOnChild is pointed at the current page's item before Recenter, so Recenter
        // centers that page.
        itemGrid.GetComponent<UICenterOnChild>().closestObj = itemExamList[GameSettings.IndexExamPage].transform;
        itemGrid.GetComponent<UICenterOnChild>().Recenter();
		
		UpdateTransform();
    }

	public void UpdateIndexTip()
    {
        itemIndex.SetIndex(GameSettings.IndexExamPage);
		imgPrev.Show();
		imgNext.Show();
		
		//reset animation
		imgPrev.GetComponentInChildren<TweenPosition>().Reset();
		imgPrev.GetComponentInChildren<TweenAlpha>().Reset();
		imgNext.GetComponentInChildren<TweenPosition>().Reset();
		imgNext.GetComponentInChildren<TweenAlpha>().Reset();

		// Only the current page and its direct neighbours stay visible; for example, with index 2
		// the items 1, 2 and 3 are shown and all others are hidden.
		for (int i = 0; i < itemExamList.Count; i++)
        {
			if (i < GameSettings.IndexExamPage - 1 || i > GameSettings.IndexExamPage + 1)
			{
				itemExamList[i].Hide();
			}
			else
			{
				itemExamList[i].Show();
			}
        }
		// The strip wraps, so on the first page the last item is shown as its left neighbour, and
		// on the last page the first item is shown as its right neighbour.
		if (GameSettings.IndexExamPage == 0)
		{
			itemExamList[itemExamList.Count - 1].Show();
		}
		if (GameSettings.IndexExamPage == itemExamList.Count - 1)
		{
			itemExamList[0].Show();
		}
    }

    private void UpdateTransform()
    {
        float pos_currentCenter = itemExamList[GameSettings.IndexExamPage].transform.localPosition.x;

        for (int i = 0; i < itemExamList.Count; i++)
        {
            int indexCurrent = GameSettings.IndexExamPage;
            float pos_item = itemExamList[i].transform.localPosition.x;
            // This is the distance from the centred item in whole pages; for example, with 5
            // levels and the centre at 0, an item at 3 widths gives -3, which is at most -5/2 =
            // -2, so it moves 5 widths left to -2.
            int deltaIndex = (int)((pos_currentCenter - pos_item) / (1920f * Constant.ratioWidth));
            if (deltaIndex >= LevelInfoManager.GetExamChapter().LevelInfos.Count / 2)
            {
                // Moving an item by the full strip width (count × page width) puts it on the other
                // side of the centre while keeping its spacing, which makes the strip loop.
                itemExamList[i].transform.localPosition += new Vector3(1920 * LevelInfoManager.GetExamChapter().LevelInfos.Count * Constant.ratioWidth, 0, 0);
				Debug.Log("Update tranform moved : " + i);
            }
			else if (deltaIndex <= - LevelInfoManager.GetExamChapter().LevelInfos.Count / 2)
			{
				itemExamList[i].transform.localPosition -= new Vector3(1920 * LevelInfoManager.GetExamChapter().LevelInfos.Count * Constant.ratioWidth, 0, 0);
				Debug.Log("Update tranform moved : " + i);
			}
        }
    }
}
