/*
 * Runs the exam level-selection screen: it connects the ExamView buttons to paging and navigation
 * handlers, turns horizontal one-finger swipes into page changes, and handles leaving the screen.
 * Create keeps a single instance, building it from a Resources prefab the first time and
 * re-initialising and reactivating it afterwards. Each page change updates the stored exam page
 * index in GameSettings first and then asks the view to recenter on that page. Update checks for
 * swipes only while the view reports it is moveable.
 */
using UnityEngine;
public class ExamController : AbstractController
{
	private ExamView examView;
	private string sceneNameCurrent;
	/// <summary>
	/// Start and end x of the current swipe; 0 means the position has not been recorded yet, so a
	/// touch exactly at x 0 is not counted.
	/// </summary>
	private float posClickXBegin ;
	private float posClickXEnd ;
	private float posMaxY;
	private bool isBegin;
	private int chapterIdNew = -1;
	private CommonController commonController;
	private static ExamController instance;
	
	private void Awake()
	{
		examView=GetComponent<ExamView>();
		
		examView.delSelectPrev=SelectPrev;
		examView.delSelectNext=SelectNext;
		examView.delShowCarSelect=ShowDetail;
		examView.delBack=Back;
		examView.commonController=commonController;
		
		// Unity touch y is measured from the bottom, so touches in the top sixth of the screen are
		// ignored by the swipe check.
		posMaxY=0.8333333f*Screen.height;
	}
	
	public override void Back(GameObject button)
	{
        // If either shop panel is at its shown offset, Back only closes the panels and the player
        // stays on this screen.
        if (examView.titleBar.panelN2OShop.positionOffSetIn==examView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset||
            examView.titleBar.panelCoinShop.positionOffSetIn==examView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
        {
			examView.titleBar.HideAllPanels();
		}
		else
		{
			examView.MoveOut();
			// The 0.1 s delay lets MoveOut start before BackInvoke loads MainScene.
			Invoke("BackInvoke",0.1f);	
		}
	}
	
	protected void BackInvoke()
	{
        Application.LoadLevel("MainScene");
	}
	
	private void CheckUpdateLevelPageIndex()
	{
		if (Input.touchCount == 1)
		{
			if (Input.GetTouch(0).position.y < posMaxY)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					posClickXBegin = Input.GetTouch(0).position.x;
					isBegin = true;
				}
				else if (Input.GetTouch(0).phase == TouchPhase.Ended && isBegin)
				{
					posClickXEnd = Input.GetTouch(0).position.x;
					isBegin = false;
				}
			}
		}
		
		// A swipe is judged only once both ends are recorded; for example, with ratioWidth 1, a
		// begin of 500 and an end of 300 gives a distance of 200, which is over 100, and because
		// it moves left it goes to the next page.
		if (posClickXBegin != 0 && posClickXEnd != 0)
		{
			float absDistance = Mathf.Abs(posClickXEnd - posClickXBegin);
			if (absDistance > 100 * Constant.ratioWidth)
			{
				if (posClickXEnd > posClickXBegin)
				{
					//right
					SelectPrevPage(((int) absDistance));
					Debug.Log("absDistance : " + absDistance);
				}
				else
				{
					//left
					SelectNextPage(((int) absDistance));
				}
			}
			// Both ends are cleared even when the distance was too short, so the next swipe starts
			// fresh.
			posClickXBegin = 0;
			posClickXEnd = 0;
		}
	}
	
	public static void Create(CommonController commonController)
	{
		// Later calls reuse the hidden instance and refresh its items through Resume before
		// showing it again.
		if (instance == null)
		{
			instance=((GameObject) Instantiate(Resources.Load("Prefab/View/ViewExam"))).GetComponent<ExamController>();
			instance.Init(commonController);
		}
		else
		{
			instance.Init(commonController);
			instance.examView.Resume();
			instance.gameObject.SetActive(true);
		}
	}
	
	public void Init(CommonController controller)
	{
		commonController=controller;
		if (commonController != null)
		{
			commonController.HideCarView();
		}
		this.examView.Init();
	}
	
	private void SelectNext(GameObject button)
	{
		SelectNextPage(null);
	}

	private void SelectNextPage(int? distance)
	{
		GameSettings.AddIndexExamPage();
		examView.StartUpdateLevelPageIndex(-1, distance);
	}
	
	private void SelectPrev(GameObject button)
	{
		SelectPrevPage(null);
	}

	private void SelectPrevPage(int? distance)
	{
		GameSettings.SubIndexExamPage();
		examView.StartUpdateLevelPageIndex(1, distance);
	}
	
	private void ShowCarSelect(GameObject button)
	{
        UMengConstant.CheckFirstClickCar();
		Invoke("ShowCarSelectInvoke",1f);
	}
	
	protected void ShowCarSelectInvoke()
	{
		CarController.entry=2;
        CarView.entry = 0;

        AudioUtil.PlaySoundEffect(examView.soundContinue);
        SceneConstant.ReplaceScene(this, 2, 1);
	}
	
	private void ShowDetail(GameObject btn)
	{
        ShowCarSelectInvoke();
	}
	
	private void Start()
	{
		PushView(this);
		examView.SetNeededController(this,commonController);
	}

	public override void Update()
	{
		base.Update();
		if (examView.IsMoveable)
		{
			CheckUpdateLevelPageIndex();
		}
		else
		{
			// Clearing isBegin while the view is locked stops a touch that began earlier from
			// completing a swipe later.
			isBegin = false;
		}
	}
}
