using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using LitJson;
using UnityEngine;

/// <summary>
/// Talks to the game server. Each request class is posted as JSON to
/// http://&lt;server&gt;/&lt;request class name&gt;, and the JSON answer is read into the matching response
/// class. The answer comes back on the frame loop: error 0 with the response, or a network or
/// data error with a null response. A nonzero status inside the response is left to the caller.
/// </summary>
public class OnlineController : MonoBehaviour
{
	/// <summary>
	/// The server as host:port, stored under this key; 127.0.0.1:8080 when unset.
	/// </summary>
	public const string KEY_SERVER = "OL_SERVER";
	public const string DEFAULT_SERVER = "127.0.0.1:8080";

	public const int PROTOCOL_VER = 1;

	public const int ERROR_NONE = 0;
	/// <summary>
	/// No answer: the server was not reached, timed out or answered an HTTP error.
	/// </summary>
	public const int ERROR_NETWORK = -1;
	/// <summary>
	/// An answer that is not the expected JSON.
	/// </summary>
	public const int ERROR_DATA = -2;

	/// <summary>
	/// Award-rank list page size.
	/// </summary>
	private const int MATCH_PAGE_SIZE = 20;

	private const int STR_NETWORK_ERROR = 650;
	/// <summary>
	/// {0}: the error code.
	/// </summary>
	private const int STR_SERVER_ERROR = 651;

	private static HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

	private static OnlineController instance;

	public static OnlineController Instance
	{
		get
		{
			if (instance == null)
			{
				instance = Utils.GetKeptComponent<OnlineController>();
			}
			return instance;
		}
	}

	private static string GetServerUrl()
	{
		string server = OnlineSettings.GetStringProperty(KEY_SERVER);
		return "http://" + (server != null ? server : DEFAULT_SERVER) + "/";
	}

	#region requests

	public void ListAwardRank(Constant.VoidObjectDelegate callback)
	{
		Send<ResponseAwardRank>(GetAwardRankQuery(), callback);
	}

	/// <summary>
	/// Logs in (the user update gives the user id) and lists the matches in one request.
	/// </summary>
	public void ListAwardRankUpdate(Constant.VoidObjectDelegate callback)
	{
		RequestAwardRankUpdate request = new RequestAwardRankUpdate();
		request.matchQueryReq = GetAwardRankQuery();
		request.userUpdateReq = GetUserUpdate();
		Send<ResponseAwardRankUpdate>(request, callback);
	}

	public void ListAIInfo(int matchId, Constant.VoidObjectDelegate callback)
	{
		RequestAIInfoQuery request = new RequestAIInfoQuery();
		request.matchId = matchId;
		request.protocolVer = PROTOCOL_VER;
		request.userId = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
		Send<ResponseAIInfo>(request, callback);
	}

	public void ListMatchRank(int matchId, int pageOffset, int pageSize, Constant.VoidObjectDelegate callback)
	{
		RequestMatchRank request = new RequestMatchRank();
		request.matchId = matchId;
		request.pageOffset = pageOffset;
		request.pageSize = pageSize;
		request.protocolVer = PROTOCOL_VER;
		request.userId = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
		Send<ResponseAwarkRankQuery>(request, callback);
	}

	/// <summary>
	/// request is a RequestRecordQuery.
	/// </summary>
	public void ListRecords(object request, Constant.VoidObjectDelegate callback)
	{
		Send<ResponseRecordQuery>(request, callback);
	}

	public void UploadAwardRankRecode(RequestUploadAwardRankRecode request, Constant.VoidObjectDelegate callback)
	{
		request.protocolVer = PROTOCOL_VER;
		request.userId = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
		request.userName = GameSettings.HeroName;
		Send<ResponseAwardRankRecode>(request, callback);
	}

	/// <summary>
	/// Called on the result window of a passed race: sends the hero's run as a record of the
	/// level raced, with the user's profile. The server keeps each player's best per level and
	/// car. Nothing waits for the answer except the user id it brings.
	/// </summary>
	public void UpdateAll()
	{
		List<EntityRecord> records = new List<EntityRecord>();
		RaceManager race = RaceManager.instance;
		if (race != null)
		{
			for (int i = 0; i < race.registers.Length; i++)
			{
				RaceRegister hero = race.registers[i];
				if (hero != null && hero.vehicle.isHero)
				{
					EntityRecord record = new EntityRecord();
					record.uid = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
					record.levelId = LevelInfoManager.GetSelectedLevelInfo().Id;
					// In hundredths of a second.
					record.t = (int)(hero.totalTime * 100);
					record.cid = hero.vehicle.carInfo.GID;
					record.n2o = hero.TotalN2OFireCount;
					record.crash = hero.TotalCrashRoadCount;
					record.name = GameSettings.HeroName;
					record.icon = GameSettings.HeroHead;
					record.skill = ArchiveInfoManager.SkillPoint;
					records.Add(record);
				}
			}
		}
		RequestUpdate request = new RequestUpdate();
		request.records = records.ToArray();
		request.user = GetUserUpdate();
		Send<ResponseUpdate>(request, OnUpdateAllCallback);
	}

	private void OnUpdateAllCallback(object request, object response, int error)
	{
		if (error == ERROR_NONE)
		{
			OnUpdateUserInfoCallback(((RequestUpdate)request).user, ((ResponseUpdate)response).user);
		}
	}

	/// <summary>
	/// Keeps what the server answered to a user update: the user id and the user's status (-1
	/// marks a black-listed user), and the name and avatar sent.
	/// </summary>
	public void OnUpdateUserInfoCallback(RequestUserUpdate request, ResponseUserUpdate response)
	{
		if (response == null)
		{
			return;
		}
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USER_STATUS, response.status);
		if (response.status.GetValueOrDefault() == 0)
		{
			OnlineSettings.SetIntProperty(OnlineSettings.KEY_USERID, response.userId);
			OnlineSettings.SetStringProperty(OnlineSettings.KEY_USERNAME, request.name);
			OnlineSettings.SetIntProperty(OnlineSettings.KEY_USERICON, request.icon);
		}
	}

	#endregion

	/// <summary>
	/// A dialog telling the error; confirm retries, cancel gives up. Either closes the dialog.
	/// </summary>
	public void ShowErrorMessage(int error, GameObject parent, UIEventListener.VoidDelegate onConfirm, UIEventListener.VoidDelegate onCancel)
	{
		string msg = error == ERROR_NETWORK ? i18n.GetString(STR_NETWORK_ERROR) : string.Format(i18n.GetString(STR_SERVER_ERROR), error);
		ComponentConstant.CreateDialog(null, parent, null, i18n.GetString(42), msg, onConfirm, onCancel);
	}

	private RequestAwardRankQuery GetAwardRankQuery()
	{
		RequestAwardRankQuery request = new RequestAwardRankQuery();
		request.pageOffset = 0;
		request.pageSize = MATCH_PAGE_SIZE;
		request.protocolVer = PROTOCOL_VER;
		request.userId = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
		int channel;
		if (int.TryParse(Payment.GetWMChannelID(), out channel))
		{
			request.wmChannel = channel;
		}
		return request;
	}

	private RequestUserUpdate GetUserUpdate()
	{
		RequestUserUpdate user = new RequestUserUpdate();
		user.protocolVer = PROTOCOL_VER;
		user.id = OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID);
		user.name = GameSettings.HeroName;
		user.icon = GameSettings.HeroHead;
		user.imei = PlatformUtil.Instance.Sys_GetIMEI();
		user.imsi = PlatformUtil.Instance.Sys_GetIMSI();
		user.skill = ArchiveInfoManager.SkillPoint;
		user.exam = ArchiveInfoManager.PassCount;
		user.coin = GameSettings.CountCoin;
		user.n2o = GameSettings.CountN2O;
		int cars = 0;
		int paints = 0;
		for (int i = 0; i < CarInfoData.datas.Length; i++)
		{
			CarInfo car = CarInfoData.datas[i];
			if (!car.IsLocked)
			{
				cars++;
				for (int j = 0; j < car.PaintArray.Length; j++)
				{
					if (!car.PaintArray[j].IsLocked)
					{
						paints++;
					}
				}
			}
		}
		user.car = cars;
		user.paint = paints;
		return user;
	}

	private void Send<T>(object request, Constant.VoidObjectDelegate callback)
	{
		StartCoroutine(Post<T>(request, callback));
	}

	/// <summary>
	/// The HTTP call runs on a worker thread; this waits for it one frame at a time, so the
	/// callback runs on the frame loop like the rest of the game.
	/// </summary>
	private IEnumerator Post<T>(object request, Constant.VoidObjectDelegate callback)
	{
		string url = GetServerUrl() + request.GetType().Name;
		string json = JsonMapper.ToJson(request);
		Task<string> task = Task.Run(delegate
		{
			HttpResponseMessage answer = client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json")).Result;
			answer.EnsureSuccessStatusCode();
			return answer.Content.ReadAsStringAsync().Result;
		});
		while (!task.IsCompleted)
		{
			yield return null;
		}
		if (task.IsFaulted || task.IsCanceled)
		{
			Debug.Log("OnlineController: " + url + " failed");
			callback(request, null, ERROR_NETWORK);
			yield break;
		}
		object response = null;
		try
		{
			response = JsonMapper.ToObject<T>(task.Result);
		}
		catch (Exception e)
		{
			Debug.Log("OnlineController: " + url + " answered " + e.Message);
		}
		if (response == null)
		{
			callback(request, null, ERROR_DATA);
			yield break;
		}
		callback(request, response, ERROR_NONE);
	}
}
