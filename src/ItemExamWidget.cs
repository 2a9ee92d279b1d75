using UnityEngine;

/// <summary>
/// One page of the exam screen: the exam's mode, track, best time and attempts, and the button
/// that picks it and goes on to the car selection.
/// </summary>
public class ItemExamWidget : AbstractWidget
{
	public UILabel labelMode;
	public UILabel labelTrack;
	public UILabel labelRecord;
	public UILabel labelTicket;
	public ImageButtonWidget btnStart;

	private int index;
	private ExamController controller;
	private UIEventListener.VoidDelegate delShowCarSelect;
	private UIEventListener.VoidDelegate delRefresh;

	/// <summary>
	/// Pages sit one view width apart under the grid, in exam order; ExamView wraps them later.
	/// </summary>
	public static ItemExamWidget Create(ExamView view, GameObject grid, int index, ExamController controller, CommonController commonController, UIEventListener.VoidDelegate delShowCarSelect, UIEventListener.VoidDelegate delRefresh)
	{
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Widget/ItemExam"));
		go.transform.parent = grid.transform;
		go.transform.localPosition = new Vector3(index * view.ItemWidth, 0, 0);
		go.transform.localScale = new Vector3(1, 1, 1);

		ItemExamWidget item = go.GetComponent<ItemExamWidget>();
		item.index = index;
		item.controller = controller;
		item.delShowCarSelect = delShowCarSelect;
		item.delRefresh = delRefresh;
		item.btnStart.SetDelegate(item.StartExam);
		item.ShowInfo();
		return item;
	}

	private LevelInfo LevelInfo
	{
		get
		{
			return LevelInfoManager.GetExamChapter().LevelInfos[index];
		}
	}

	/// <summary>
	/// The exam becomes the selected level before the car selection opens, so the race started
	/// from the garage is this exam.
	/// </summary>
	private void SelectExam()
	{
		LevelInfoManager.SetSelectedLevelInfo(LevelInfo.Id);
		delShowCarSelect(btnStart.gameObject);
	}

	/// <summary>
	/// With no attempt left the exam's ticket is bought first; the attempt it gives is used up by
	/// the race.
	/// </summary>
	private void StartExam(GameObject go)
	{
		if (LevelInfo.ExamTimes > 0)
		{
			SelectExam();
		}
		else
		{
			BuyInfoModel.Buy(LevelInfo.TicketInfo.BuyInfo, controller, TicketBought, null, false);
		}
	}

	private void TicketBought(string msg)
	{
		LevelInfoManager.BuyExam(LevelInfo.Id);
		delRefresh(null);
		ShowInfo();
		SelectExam();
	}

	public void ShowInfo()
	{
		LevelInfo levelInfo = LevelInfo;
		labelMode.text = levelInfo.RaceType.ModeName;
		labelTrack.text = levelInfo.TrackInfo.TrackName;
		labelRecord.text = levelInfo.RecordTime > 0 ? Utils.ConvertTime2String(levelInfo.RecordTime) : "--";
		// Attempts left, or the ticket's price in coins once none is left.
		labelTicket.text = levelInfo.ExamTimes > 0 ? levelInfo.ExamTimes.ToString() : levelInfo.TicketInfo.BuyInfo.Currency.ToString();
	}
}
