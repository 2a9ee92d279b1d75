using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Drives the award-rank screen (hub index 3): the match list and its paging, starting a match
/// (its AI rivals, then its entry cost, then the garage) and, after a race, uploading the new
/// best time and showing the match's ranking.
/// </summary>
public class AwardRankController : AbstractController
{
	private const int RANK_PAGE_SIZE = 10;

	public GameObject panelRank;
	public UILabel labelRank;
	public ImageButtonWidget btnCloseRank;

	private AwardRankView awardRankView;
	private CommonController commonController;
	private EntityAwardRank matchEntity;
	private static AwardRankController instance;

	/// <summary>
	/// The match whose new best time waits to be uploaded; -1 for none. Kept across the race
	/// scene.
	/// </summary>
	private static int uploadMatchId = -1;

	private void Awake()
	{
		awardRankView = GetComponent<AwardRankView>();

		awardRankView.delSelectPrev = SelectPrev;
		awardRankView.delSelectNext = SelectNext;
		awardRankView.delStart = StartMatch;
		awardRankView.delShowRank = ShowRank;
		awardRankView.delBack = Back;
	}

	public override void Back(GameObject button)
	{
		if (panelRank.activeSelf)
		{
			CloseRank(null);
		}
		// A shop panel at its "in" offset counts as open; Back then only closes the panels.
		else if (awardRankView.titleBar.panelN2OShop.positionOffSetIn == awardRankView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset ||
			awardRankView.titleBar.panelCoinShop.positionOffSetIn == awardRankView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
		{
			awardRankView.titleBar.HideAllPanels();
		}
		else
		{
			awardRankView.MoveOut();
			Invoke("BackInvoke", 0.1f);
		}
	}

	protected void BackInvoke()
	{
		Application.LoadLevel("MainScene");
	}

	/// <summary>
	/// One instance is kept; later calls re-initialise, refresh and reactivate it.
	/// </summary>
	public static void Create(CommonController commonController)
	{
		if (instance == null)
		{
			instance = ((GameObject)Instantiate(Resources.Load("Prefab/View/ViewAwardRank"))).GetComponent<AwardRankController>();
			instance.Init(commonController);
		}
		else
		{
			instance.Init(commonController);
			instance.awardRankView.Resume();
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
		awardRankView.commonController = commonController;
	}

	/// <summary>
	/// Keeps a finished race of the current match when it beats the player's best time there;
	/// the time is uploaded when the ranking is next shown.
	/// </summary>
	public static void SaveResult(RaceRegister hero)
	{
		int matchId = AwardRankManager.CurrentEntity.matchId.Value;
		float record = EntityAwardRank.GetUserRecode(matchId);
		if (hero.finishedStatus == 0 && (record <= 0 || hero.totalTime < record))
		{
			EntityAwardRank.SetUserRecode(matchId, hero.totalTime);
			EntityAwardRank.SetUserN2oCount(matchId, hero.TotalN2OFireCount);
			EntityAwardRank.SetUserCrashCount(matchId, hero.TotalCrashRoadCount);
			EntityAwardRank.SetUserCarGid(matchId, hero.vehicle.carInfo.GID);
			uploadMatchId = matchId;
		}
	}

	private void SelectNext(GameObject button)
	{
		AwardRankManager.Instance.NextPage();
		awardRankView.StartUpdatePageIndex(-1, null);
	}

	private void SelectPrev(GameObject button)
	{
		AwardRankManager.Instance.PrewPage();
		awardRankView.StartUpdatePageIndex(1, null);
	}

	#region start a match

	private void StartMatch(GameObject button)
	{
		matchEntity = AwardRankManager.Instance.GetCurrentEntity();
		RequestAIInfo(null);
	}

	private void RequestAIInfo(GameObject go)
	{
		awardRankView.SetWatting(true, i18n.GetString(27) + "...");
		OnlineController.Instance.ListAIInfo(matchEntity.matchId.Value, OnAIInfoCallback);
	}

	/// <summary>
	/// The entry is paid only once the rivals are known, so a failed request costs nothing.
	/// </summary>
	private void OnAIInfoCallback(object request, object response, int error)
	{
		awardRankView.SetWatting(false, string.Empty);
		ResponseAIInfo aiInfo = response as ResponseAIInfo;
		if (error == 0 && aiInfo.status.GetValueOrDefault() != 0)
		{
			error = aiInfo.status.Value;
		}
		if (error != 0)
		{
			OnlineController.Instance.ShowErrorMessage(error, gameObject, RequestAIInfo, null);
			return;
		}
		AwardRankManager.CurrentAIInfo = aiInfo;
		if (matchEntity.isMatchFree())
		{
			EnterMatch(null);
		}
		else
		{
			BuyInfoModel.Buy(GetTicketInfo(matchEntity), this, EnterMatch, null);
		}
	}

	/// <summary>
	/// The entry is a ticket sold at the match's own currency and price.
	/// </summary>
	private static BuyInfo GetTicketInfo(EntityAwardRank entity)
	{
		ShopInfo ticket = ShopInfoData.datas[ShopInfoData.GOOD_TKT_RANK1];
		return new BuyInfo(ticket.Id, ticket.GID, entity.name, entity.costType.Value, entity.costValue.Value, TypeInfoData.TYPE_TICKET, 1, null, null);
	}

	/// <summary>
	/// The garage races the match: SceneConstant.isAwardRank makes its start build the match's
	/// level with these rivals.
	/// </summary>
	private void EnterMatch(string msg)
	{
		AwardRankManager.CurrentEntity = matchEntity;
		SceneConstant.isAwardRank = true;
		CarController.entry = (int)CarController.EntryEnum.awardrank;
		AudioUtil.PlaySoundEffect(awardRankView.soundContinue);
		SceneConstant.ReplaceScene(this, (int)SceneId.AwardRank, (int)SceneId.Main);
	}

	#endregion

	#region ranking

	/// <summary>
	/// A best time still to be uploaded goes first, so the ranking shown includes it.
	/// </summary>
	private void ShowRank(GameObject button)
	{
		if (uploadMatchId != -1)
		{
			UploadResult(null);
		}
		else
		{
			RequestRank(null);
		}
	}

	private void UploadResult(GameObject go)
	{
		int matchId = uploadMatchId;
		CarInfo car = CarInfoManager.GetCarInfoByGID(EntityAwardRank.GetUserCarGid(matchId));
		RequestUploadAwardRankRecode request = new RequestUploadAwardRankRecode();
		request.matchId = matchId;
		// In hundredths of a second.
		request.matchTime = (int)(EntityAwardRank.GetUserRecode(matchId) * 100);
		request.carId = car.GID;
		request.carLevel = car.CurrentMaxSpeedLevel;
		request.carPaint = car.GetCurrentSelectedPaintIndex();
		request.n2oCount = EntityAwardRank.GetUserN2oCount(matchId);
		request.crashCount = EntityAwardRank.GetUserCrashCount(matchId);
		awardRankView.SetWatting(true, i18n.GetString(27) + "...");
		OnlineController.Instance.UploadAwardRankRecode(request, OnUploadCallback);
	}

	/// <summary>
	/// Cancelling a failed upload keeps it for the next time and shows the ranking as it is.
	/// </summary>
	private void OnUploadCallback(object request, object response, int error)
	{
		awardRankView.SetWatting(false, string.Empty);
		ResponseAwardRankRecode result = response as ResponseAwardRankRecode;
		if (error == 0 && result.status.GetValueOrDefault() != 0)
		{
			error = result.status.Value;
		}
		if (error != 0)
		{
			OnlineController.Instance.ShowErrorMessage(error, gameObject, UploadResult, RequestRank);
			return;
		}
		EntityAwardRank entity = AwardRankManager.CurrentEntity;
		if (result.awardList != null && entity.matchId == uploadMatchId)
		{
			if (entity.awardList == null)
			{
				entity.awardList = new List<EntityAwardRankResult>();
			}
			entity.RefershAwardList(result.awardList);
			entity.SortAwardList();
		}
		uploadMatchId = -1;
		awardRankView.Resume();
		RequestRank(null);
	}

	private void RequestRank(GameObject go)
	{
		EntityAwardRank entity = AwardRankManager.Instance.GetCurrentEntity();
		if (entity == null)
		{
			return;
		}
		awardRankView.SetWatting(true, i18n.GetString(27) + "...");
		OnlineController.Instance.ListMatchRank(entity.matchId.Value, 0, RANK_PAGE_SIZE, OnRankCallback);
	}

	/// <summary>
	/// One line a racer, the player's own in the highlight colour, then the player's place.
	/// </summary>
	private void OnRankCallback(object request, object response, int error)
	{
		awardRankView.SetWatting(false, string.Empty);
		ResponseAwarkRankQuery rank = response as ResponseAwarkRankQuery;
		if (error == 0 && rank.status.GetValueOrDefault() != 0)
		{
			error = rank.status.Value;
		}
		if (error != 0)
		{
			OnlineController.Instance.ShowErrorMessage(error, gameObject, RequestRank, null);
			return;
		}
		int? userId = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
		StringBuilder text = new StringBuilder();
		if (rank.rankList != null)
		{
			for (int i = 0; i < rank.rankList.Count; i++)
			{
				EntityAwardRankItem item = rank.rankList[i];
				string line = (i + 1) + ". " + item.userName + "  " + Utils.ConvertTime2String(item.matchTime.GetValueOrDefault() / 100f);
				if (userId != null && item.userId == userId)
				{
					// "[-]" ends the colour.
					line = OnlineSettings.COL_HILI_COLOR + line + "[-]";
				}
				text.Append(line).Append("\n");
			}
		}
		if (rank.myPosition != null)
		{
			text.Append(i18n.GetString(295)).Append(" ").Append(rank.myPosition).Append("/").Append(rank.totalCount);
		}
		labelRank.text = text.ToString();
		panelRank.SetActive(true);
	}

	private void CloseRank(GameObject go)
	{
		panelRank.SetActive(false);
	}

	#endregion

	private void Start()
	{
		PushView(this);
		btnCloseRank.SetDelegate(CloseRank);
	}
}
