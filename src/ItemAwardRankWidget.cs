using UnityEngine;

/// <summary>
/// One card of the award-rank list: the match's name, track, dates, state, top award, entry cost
/// and the player's best time in it, and the button that starts it while it runs.
/// </summary>
public class ItemAwardRankWidget : AbstractWidget
{
	/// <summary>
	/// The names of the match states, in EntityAwardRank.ChallengeState order.
	/// </summary>
	private const int STR_STATE_FIRST = 652;
	private const int STR_FREE = 657;

	public UILabel labelName;
	public UILabel labelTrack;
	public UILabel labelDate;
	public UILabel labelState;
	public UILabel labelAward;
	public UILabel labelCost;
	public UILabel labelRecord;
	public ImageButtonWidget btnStart;

	private int index;

	/// <summary>
	/// Cards sit one view width apart under the grid, in list order; the view wraps them later.
	/// </summary>
	public static ItemAwardRankWidget Create(AwardRankView view, GameObject grid, int index, AwardRankController controller, CommonController commonController, UIEventListener.VoidDelegate delStart)
	{
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Widget/ItemAwardRank"));
		go.transform.parent = grid.transform;
		go.transform.localPosition = new Vector3(index * view.ItemWidth, 0, 0);
		go.transform.localScale = new Vector3(1, 1, 1);

		ItemAwardRankWidget item = go.GetComponent<ItemAwardRankWidget>();
		item.index = index;
		item.btnStart.SetDelegate(delStart);
		item.ShowInfo();
		return item;
	}

	public void ShowInfo()
	{
		EntityAwardRank entity = AwardRankManager.Instance.GetEntityAwardRank(index);
		labelName.text = entity.name;
		labelTrack.text = entity.GetRoadName();
		labelDate.text = entity.GetMatchBegin().ToString("MM-dd HH:mm") + " ~ " + entity.GetMatchEnd().ToString("MM-dd HH:mm");
		labelState.text = i18n.GetString(STR_STATE_FIRST + entity.state.Value);
		labelAward.text = entity.GetEntityAwardRankResultNum() > 0 ? entity.GetHightestAward() : string.Empty;
		// Money is kept in cents.
		if (entity.isMatchFree())
		{
			labelCost.text = i18n.GetString(STR_FREE);
		}
		else
		{
			labelCost.text = entity.costType == TypeInfoData.TYPE_MONEY ? string.Format("{0:F2}", entity.costValue.Value / 100f) : entity.costValue.ToString();
		}
		float record = EntityAwardRank.GetUserRecode(entity.matchId.Value);
		labelRecord.text = record > 0 ? Utils.ConvertTime2String(record) : "--";
		RefershStartButton();
	}

	/// <summary>
	/// Only a running match can be raced.
	/// </summary>
	public void RefershStartButton()
	{
		EntityAwardRank entity = AwardRankManager.Instance.GetEntityAwardRank(index);
		btnStart.gameObject.SetActive(entity.state == (int)EntityAwardRank.ChallengeState.MATCH_STATE_ING);
	}
}
