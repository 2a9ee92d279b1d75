/*
 * Drives a horizontally paged award-rank screen with one ItemAwardRankWidget per entry that
 * AwardRankManager reports. Start wires the arrows and title bar and shows the waiting panel. It
 * then either requests the data, with OnRequestCallback running Init on success, or runs Init at
 * once when the manager reports it is loaded. Init builds the items, clamps the manager's
 * CurrentItem and places the scroll panel on that page. StartUpdatePageIndex then recenters the
 * grid, updates the arrows and item visibility and, with more than three entries, moves far items
 * to the other end so paging wraps around. AwardRankManager.Instance.CurrentItem is the shared
 * page state that most methods read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AwardRankView : AbstractView
{
	#region [ Static Data Members ]
	
	/// <summary>
	/// Depth that Awake gives the scroll panel; ShowPanMain and HidePanMain later replace it with
	/// depths based on Constant.PANEL_DEPTH.BACK_GROUND.
	/// </summary>
	private const int	DEPTH_VIEW_SCROLL		= 0;
	
	#endregion	

	#region [ Public Data Members ]
	
	public GameObject						panelRoot;

	public NewTitleBarInfoWidget			titleBar;
	
	public GameObject						panMain;

	public GameObject						panWaiting;
	
	public UILabel							labelWaiting;
	
	public GameObject						viewScroll;
	
	public GameObject						itemGrid;
	
	public ImageButtonWidget				imgPrev;
	
	public ImageButtonWidget				imgNext;
	
	public ItemIndexWidget					itemIndex;
	
	public AudioClip						soundContinue;
	
	public UIEventListener.VoidDelegate		delSelectPrev;

	public UIEventListener.VoidDelegate		delSelectNext;
	
	public UIEventListener.VoidDelegate		delStart;
	
	public UIEventListener.VoidDelegate		delShowRank;
	
	public UIEventListener.VoidDelegate		delBack;

	private Vector3		sourceViewScrollPos;

	private Vector4		sourceViewScrollClipRange;

	private Vector3		deltaViewScrollPos;

	private Vector4		deltaViewScrollClipRange;

	private float		duration2ViewScroll;

	private float		elapsed2ViewScroll;
	
	public UITexture imgBackground;
	
	public CommonController commonController;
	
	#endregion	
	
	#region [ Private Data Members ]	
	
	/// <summary>
	/// Cleared by HidePanMain and set by ShowPanMain; read and written from outside through
	/// IsMoveable.
	/// </summary>
	private bool	isMoveable	=	true;
	#endregion
	
	
	
	#region [ Implementation of AbstractView ]
	
	/// <summary>
	/// Runs when the error dialog from a failed request is cancelled, and leaves the screen by
	/// loading "MainScene".
	/// </summary>
	public void ErrorDialogCancel(GameObject go)
	{
		MoveOut();
		Application.LoadLevel("MainScene");
	}

	/// <summary>
	/// Retry from the error dialog: shows the waiting panel again and reissues the request with the
	/// same callback, so another failure reopens the dialog.
	/// </summary>
	public void ErrorDialogConfirm(GameObject go)
	{
		this.SetWatting( true, i18n.GetString(27) + "..." );
		AwardRankManager.Instance.GetAwardRank(OnRequestCallback);
	}


	/// <summary>
	/// Pushes the scroll panel down to background depth, slides the title bar out and parks the
	/// main panel at x = -1000.
	/// </summary>
	public void HidePanMain()
	{
		
		viewScroll.GetComponent<UIPanel>().depth = (int)Constant.PANEL_DEPTH.BACK_GROUND;
		
		this.titleBar.GetComponent<DrawerAnimationWidget>().Out();
		this.panMain.GetComponent<SwitchWidget>().Pos = new Vector3( -1000f, 0f, 0f);
		
		this.isMoveable = false;
	}

	
	#endregion	
	
	#region [ Event of View ]

	private List<ItemAwardRankWidget> itemAwardRankList = new List<ItemAwardRankWidget>();
	
	/// <summary>
	/// Page width is 1920 design units scaled by Constant.ratioWidth and truncated to int; with a
	/// ratio of 0.5 it is 960. RestoreLevelPageIndex uses it to offset the scroll panel by whole
	/// pages.
	/// </summary>
	private int itemWidth =  (int)(1920* Constant.ratioWidth);
	
	/// <summary>
	/// When set, Init calls delShowRank once and then clears it; Start clears it before a fresh
	/// request.
	/// </summary>
	public static  bool FromAwardRank{
		get;
		set;
	}
	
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

	public int ItemWidth
	{
		get{
			return itemWidth;
		}
	}
	
	
	private void Awake()
	{
		viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
		
		titleBar.gameObject.AddComponent<UIPanel>();
	}

	private void Refresh( GameObject obj )
	{
		titleBar.UpdateData(null);
	}

	private void RefreshAllItem( GameObject obj )
	{	
		titleBar.delBackToLastView = null;
	}
	#endregion
	
	#region [ Utility Functions]
	
	
	public void MoveIn()
	{
		
	}
	
	public void MoveOut()
	{
	}

	/// <summary>
	/// All the work runs before the single yield, so it finishes in the first step of the
	/// coroutine. Items are created hidden, then the waiting panel is closed and every item is
	/// shown. The arrows and page index appear only when there are at least two entries.
	/// </summary>
	public IEnumerator Init()
	{
		
		itemIndex.Init(AwardRankManager.Instance.GetEntityAwardRankNum(), 40, 121);
		
		for (int i = 0; i < AwardRankManager.Instance.GetEntityAwardRankNum (); i++) 
		{
			
			ItemAwardRankWidget item = ItemAwardRankWidget.Create(this, itemGrid,  i, GetComponent<AwardRankController>(), commonController,delStart);
			itemAwardRankList.Add(item);
			item.Hide();
		}
		
		SetWatting(false, string.Empty);
		
		foreach( ItemAwardRankWidget item in itemAwardRankList )
		{

			item.Show();
		}
		
		
		if(AwardRankManager.Instance.GetEntityAwardRankNum() >= 2)
		{
			itemIndex.gameObject.SetActive(true);
			imgPrev.gameObject.SetActive(true);
			imgNext.gameObject.SetActive(true);
		}
		else
		{
			
			itemIndex.gameObject.SetActive(false);
			imgPrev.gameObject.SetActive(false);
			imgNext.gameObject.SetActive(false);
		}

		// Must come after the list is filled, because StartUpdatePageIndex indexes
		// itemAwardRankList by CurrentItem.
		RestoreLevelPageIndex();

		if( FromAwardRank && delShowRank != null )
		{
			delShowRank(null);
			FromAwardRank = false;
		}
		yield return 0;
	}

	public void SetNeededController( AbstractController controller, CommonController commonController )
	{
		titleBar.SetNeededController(controller, commonController);
	}
	
	public void SetWatting( bool show, string text )
	{
		panWaiting.gameObject.SetActive( show ); 
		labelWaiting.text	=	text;
	}

	/// <summary>
	/// Undoes HidePanMain; the depth of BACK_GROUND + 2 puts the scroll panel above the background
	/// again.
	/// </summary>
	public void ShowPanMain()
	{
		viewScroll.GetComponent<UIPanel>().depth = (int)Constant.PANEL_DEPTH.BACK_GROUND + 2;
		
		this.titleBar.GetComponent<DrawerAnimationWidget>().In();		
		this.panMain.GetComponent<SwitchWidget>().Pos = new Vector3( 0f, 0f, 0f);
		
		this.isMoveable = true;
	}
	
	void Start()
	{
		imgPrev.SetDelegate(delSelectPrev);
		imgNext.SetDelegate(delSelectNext);
		
		TweenPosition tp0 = imgPrev.GetComponentInChildren<TweenPosition>();
		// The arrow tween endpoints are scaled by the screen ratios so the animation distance
		// matches the resolution; z is kept as it is.
		tp0.from = Vector3.Scale(tp0.from, new Vector3(Constant.ratioWidth,Constant.ratioHeight,1f));
		tp0.to = Vector3.Scale(tp0.to, new Vector3(Constant.ratioWidth,Constant.ratioHeight,1f));
		
		TweenPosition tp1 = imgNext.GetComponentInChildren<TweenPosition>();
		tp1.from = Vector3.Scale(tp1.from, new Vector3(Constant.ratioWidth,Constant.ratioHeight,1f));
		tp1.to = Vector3.Scale(tp1.to, new Vector3(Constant.ratioWidth,Constant.ratioHeight,1f));
		
		titleBar.btnBack.SetDelegate( delBack );
		titleBar.SetNeededController(GetComponent<AwardRankController>(),commonController);
		titleBar.SetStateSingleLine( i18n.GetString(194), delShowRank );
		
		this.SetWatting( true ,  i18n.GetString(27) + "...");
		
		// Only an unloaded manager triggers a request; otherwise the cached data is laid out
		// straight away.
		if(!AwardRankManager.IsLoaded)
		{
			AwardRankView.FromAwardRank = false;
			AwardRankManager.Instance.GetAwardRank(OnRequestCallback);
		}
		else
		{
			StartCoroutine(Init());	
		}
	}
	
	
	
	

	
	public void Resume() {
		titleBar.UpdateData(null);
		foreach (ItemAwardRankWidget item in itemAwardRankList) 
			item.ShowInfo();
	}
	
	/// <summary>
	/// Updates the arrows and visibility first, then centers the grid on the current item, then
	/// wraps items around it. CurrentItem must be a valid index into itemAwardRankList.
	/// </summary>
	public void StartUpdatePageIndex(int direction, int? distance) {
		UpdateIndexTip();
		
			itemGrid.GetComponent<UICenterOnChild>().closestObj = itemAwardRankList[AwardRankManager.Instance.CurrentItem].transform;
			itemGrid.GetComponent<UICenterOnChild>().Recenter();
			
			UpdateTransform();
	}

	public void UpdateIndexTip()
	{
		
		if(itemIndex != null) {itemIndex.SetIndex( AwardRankManager.Instance.CurrentItem );}
		
		// With more than three entries paging wraps, so both arrows always show. Otherwise Prev
		// hides on the first page and Next hides on the last. Resetting the tweens restarts the
		// arrow animation.
		if(AwardRankManager.Instance.GetEntityAwardRankNum() > 3){
			imgPrev.Show();
			imgNext.Show();
			imgPrev.GetComponentInChildren<TweenPosition>().Reset();
			imgPrev.GetComponentInChildren<TweenAlpha>().Reset();
			imgNext.GetComponentInChildren<TweenPosition>().Reset();
			imgNext.GetComponentInChildren<TweenAlpha>().Reset();
		}else{
			if(AwardRankManager.Instance.CurrentItem > 0) {
				imgPrev.Show();
				imgPrev.GetComponentInChildren<TweenPosition>().Reset();
				imgPrev.GetComponentInChildren<TweenAlpha>().Reset();
			} else {
				imgPrev.Hide();
			}
			if(AwardRankManager.Instance.CurrentItem < AwardRankManager.Instance.GetEntityAwardRankNum() - 1) {
				imgNext.Show();
				imgNext.GetComponentInChildren<TweenPosition>().Reset();
				imgNext.GetComponentInChildren<TweenAlpha>().Reset();
			} else {
				imgNext.Hide();
			}
		}
		
		// Only the current item and its two neighbours stay visible; CurrentItem 4 shows items 3,
		// 4 and 5.
		for (int i=0; i<itemAwardRankList.Count; i++)
        {
			if	(i<AwardRankManager.Instance.CurrentItem-1 || i>AwardRankManager.Instance.CurrentItem+1)
        		itemAwardRankList[i].Hide();
			else 
			{
				itemAwardRankList[i].Show();
			}
        }
		
		
		// At either end, the item at the opposite end is also shown, since it is the neighbour
		// after wrapping.
		if(AwardRankManager.Instance.CurrentItem == 0)
		{
			itemAwardRankList[itemAwardRankList.Count-1].Show();
		}
		
		if(AwardRankManager.Instance.CurrentItem == itemAwardRankList.Count-1)
		{
			itemAwardRankList[0].Show();
		}
	}
	
	private void UpdateTransform()
	{
		if(AwardRankManager.Instance.GetEntityAwardRankNum() <= 3){
			if(AwardRankManager.Instance.CurrentItem > 0) {
				imgPrev.Show();
			} else {
				imgPrev.Hide();
			}
			if(AwardRankManager.Instance.CurrentItem < AwardRankManager.Instance.GetEntityAwardRankNum() - 1) {
				imgNext.Show();
			} else {
				imgNext.Hide();
			}
		}else{
			// Counts the pages between the current item and each item from their x positions,
			// truncating toward zero. An item Count/2 or more pages behind is moved forward by
			// Count pages, and one as far ahead is moved back. With 6 items, current at 5w and
			// item 0 at 0: total 5 >= 3, so item 0 moves to 6w, right after the current one.
			float currentX = itemAwardRankList[AwardRankManager.Instance.CurrentItem].transform.localPosition.x;
			for(int i=0;i<itemAwardRankList.Count;i++){
				float tempX = itemAwardRankList[i].transform.localPosition.x;
				
				int total = (int)((currentX - tempX)/(1920*Constant.ratioWidth));
				
				if(total >= itemAwardRankList.Count/2)
				{
					itemAwardRankList[i].transform.localPosition += new Vector3(1920 * itemAwardRankList.Count * Constant.ratioWidth,0,0);
				}
				else if(total <= -itemAwardRankList.Count/2)
				{
					itemAwardRankList[i].transform.localPosition -= new Vector3(1920 * itemAwardRankList.Count * Constant.ratioWidth,0,0);
				}
			}
		}
	}
	
	#endregion
	protected void OnRequestCallback(object request, object response, int error)
	{
		
		// On an error the waiting panel closes and a dialog offers retry (ErrorDialogConfirm) or
		// leave (ErrorDialogCancel). On success the manager's preferred first page becomes current
		// before Init runs.
		if(error!=0)
		{
			this.SetWatting( false ,string.Empty);
			OnlineController.Instance.ShowErrorMessage(error, gameObject, ErrorDialogConfirm, ErrorDialogCancel );
		}
		else
		{
			AwardRankManager.Instance.CurrentItem = AwardRankManager.Instance.GetFitFirstIndex();
			StartCoroutine(Init());
		}
	}	
	public void RefershAllStartButtonState()
	{
		for (int i=0; i<itemAwardRankList.Count; i++)
		{
			// Null entries in the list are skipped.
			if(itemAwardRankList[i]!=null)
				itemAwardRankList[i].RefershStartButton();
		}
	}

	
	void RestoreLevelPageIndex() {
		// Clamps CurrentItem into 0 to count-1; 7 with 5 entries becomes 4. With no entries it
		// ends at -1.
		if(AwardRankManager.Instance.CurrentItem < 0) {
			AwardRankManager.Instance.CurrentItem	=	0;
		}
		if(AwardRankManager.Instance.CurrentItem > AwardRankManager.Instance.GetEntityAwardRankNum() - 1) {
			AwardRankManager.Instance.CurrentItem = AwardRankManager.Instance.GetEntityAwardRankNum()-1;
		}
		// The panel moves left by CurrentItem pages while the clip center moves right by the same
		// amount, so the clip stays on screen. With CurrentItem 2 and width 960: x = -1920, clip
		// center x = 1920, clip size 800 by 400.
		viewScroll.transform.localPosition = new Vector3(0 - AwardRankManager.Instance.CurrentItem * itemWidth, -50 * Constant.ratioChanged, 0);
		viewScroll.GetComponent<UIPanel>().clipRange = new Vector4(itemWidth * AwardRankManager.Instance.CurrentItem, 0, 2 * 400, 2 * 200);
		if(AwardRankManager.Instance.GetEntityAwardRankNum() >= 2){
			StartUpdatePageIndex(0, 0);
		}
		
	}
}
