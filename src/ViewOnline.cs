using UnityEngine;

/// <summary>
/// The online leaderboard over the result window: the best times of a level or of an exam, a page
/// at a time. The switch picks the level board (left) or the exam board (right).
/// </summary>
public class ViewOnline : AbstractView
{
	public enum TabEnum
	{
		Level,
		Exam
	}

	/// <summary>
	/// The level and the exam whose boards the tabs show; kept between result windows.
	/// </summary>
	public static int CurrentLevel;

	public static int CurrentExam;

	public RaceDataProvider provider;

	public OnlineSwitchWidget switchTab;

	public ImageButtonWidget btnPrev;

	public ImageButtonWidget btnNext;

	public ImageButtonWidget btnClose;

	public static void Show(CommonController commonController, GameObject parent, TabEnum tab, int level, int exam)
	{
		CurrentLevel = level;
		CurrentExam = exam;
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewOnline"));
		go.transform.parent = parent.transform;
		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;
		go.GetComponent<ViewOnline>().ShowTab(tab);
	}

	/// <summary>
	/// Every car's times count on the board.
	/// </summary>
	public void ShowTab(TabEnum tab)
	{
		switchTab.SetLeftButtonSelected(tab == TabEnum.Level);
		provider.levelId = (tab == TabEnum.Level) ? CurrentLevel : CurrentExam;
		provider.carId = null;
		provider.Query(0);
	}

	private void Close(GameObject go)
	{
		Hide(true);
	}

	private void NextPage(GameObject go)
	{
		provider.NextPage();
	}

	private void PrevPage(GameObject go)
	{
		provider.PrevPage();
	}

	private void ShowExamTab(GameObject go)
	{
		ShowTab(TabEnum.Exam);
	}

	private void ShowLevelTab(GameObject go)
	{
		ShowTab(TabEnum.Level);
	}

	void Start()
	{
		btnPrev.SetDelegate(PrevPage);
		btnNext.SetDelegate(NextPage);
		btnClose.SetDelegate(Close);
		UIEventListener.Get(switchTab.btnLeft.gameObject).onClick = ShowLevelTab;
		UIEventListener.Get(switchTab.btnRight.gameObject).onClick = ShowExamTab;
	}
}
