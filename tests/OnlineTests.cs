/*
 * Drives the online screens of a fresh game against one ServerFixture, which xUnit creates once
 * and shares across all tests of the class. Open resets the game and the static award-rank state,
 * points the client at the fixture and loads the common scene on the chosen hub screen. The tests
 * then click through the UI and poll with WaitFor until the server's reply shows in the labels
 * that Texts reads. RaceOnNitro runs a whole race from the garage by simulated touches.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class OnlineTests : IClassFixture<ServerFixture>
{
	readonly ServerFixture server;

	public OnlineTests(ServerFixture server)
	{
		this.server = server;
	}

	// A fresh install started at the hub screen given, against the server (the award-rank list and rivals not yet loaded).
	void Open(SceneId scene)
	{
		GameRestart.NewGame();
		AwardRankManager.IsLoaded = false;
		AwardRankManager.CurrentAIInfo = null;
		// Use has to run before the scene loads, since the screen sends its first request while
		// loading and would otherwise reach whatever server address was stored before.
		server.Use();
		// The common scene reads sceneIndex to pick the screen it opens, so it is set before
		// LoadLevel.
		SceneConstant.sceneIndex = (int)scene;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		// One simulated second lets the scene finish loading before callers click or poll.
		GameRun.Wait(1f);
	}

	void OpenAwardRank()
	{
		Open(SceneId.AwardRank);
		// The list is ready once any item's Name label is active; a fixed wait could end before
		// the server answers.
		ServerFixture.WaitFor(() => Texts("ItemAwardRank(Clone)/Name").Length > 0);
	}

	// The active labels' texts under a path, in creation order.
	static string[] Texts(string under)
	{
		// Contains matches the path anywhere, so "ItemAwardRank(Clone)/Name" collects the Name
		// label of every cloned item; inactive labels are skipped.
		return Host.AllObjects.Where(go => go.activeInHierarchy && go.GetComponent<UILabel>() != null && Scenes.PathOf(go).Contains(under))
			.Select(go => go.GetComponent<UILabel>().text).ToArray();
	}

	// From the garage: the free car bought, Start, the tips tapped through, then nitro at every chance to the finish.
	static void RaceOnNitro()
	{
		GameRun.Click("BtnBuy");
		GameRun.Click("BtnConfirm");
		GameRun.Click("BtnStart");
		// Tapping until the panel is gone works whatever the number of tips.
		while (Scenes.FindActive("Control/Tutorial") != null)
		{
			GameRun.Click("Control/Tutorial");
		}
		// Each pass presses and releases the nitro point and runs 0.6 simulated seconds (0.1 held,
		// then 0.5 advanced), stopping once the status turns Stoped or after 300 seconds.
		for (float t = 0; t < 300 && RaceManager.instance.Status != RaceStatus.Stoped; t += 0.6f)
		{
			Input.SetTouches(new Touch(1, new Vector2(1700, 100), TouchPhase.Began));
			GameRun.Wait(0.1f);
			Input.SetTouches(new Touch(1, new Vector2(1700, 100), TouchPhase.Ended));
			Host.Advance(0.5f, 0.1f);
		}
		// The extra second lets the result screen appear.
		GameRun.Wait(1f);
	}

	[Fact]
	public void TheAwardRankListLoadsOnAFirstVisitThatRegistersTheUserAndPages()
	{
		OpenAwardRank();
		// A stored user id shows that the first visit registered the user with the server.
		Assert.NotNull(OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID));
		// The first running match is current: it and its neighbours, the last one wrapped round, are shown.
		Assert.Equal(new[] { "City Cup", "Harbor Night", "City Reverse" }, Texts("ItemAwardRank(Clone)/Name"));
		Assert.Equal(new[] { "Running", "Running", "Awards" }, Texts("ItemAwardRank(Clone)/State"));
		// Next moves the current match one place on, so the shown window shifts to Harbor Night's
		// neighbours; Prev brings City Cup back as current.
		GameRun.Click("PanMain/Next");
		Assert.Equal(new[] { "City Cup", "Harbor Night", "Bridge Masters" }, Texts("ItemAwardRank(Clone)/Name"));
		GameRun.Click("PanMain/Prev");
		Assert.Equal("City Cup", AwardRankManager.Instance.GetCurrentEntity().name);
	}

	[Fact]
	public void AFreeMatchIsRacedFromTheGarageAndItsRankingShowsTheUploadedResult()
	{
		OpenAwardRank();
		GameRun.Click("BtnStart");
		ServerFixture.WaitFor(() => Scenes.FindActive("ViewCar(Clone)") != null);
		// The rivals arrive with the match: three AI entries, so with the hero the grid holds
		// four.
		Assert.Equal(3, AwardRankManager.CurrentAIInfo.aiList.Count);
		RaceOnNitro();
		Assert.Equal("Road01", Application.loadedLevelName);
		// The position label reads place/field; for "1/4", Split('/')[1] is "4", the hero plus the
		// three rivals.
		Assert.Equal("4", Texts("NewViewResult(Clone)/Position")[0].Split('/')[1]);
		float time = RaceManager.instance.racer.register.totalTime;
		// The finished time was stored locally as the record of match 1.
		Assert.Equal(time, EntityAwardRank.GetUserRecode(1));

		GameRun.Click("BackToCarView");
		ServerFixture.WaitFor(() => Texts("PanelRank/Rank").Length > 0);
		// The rank line truncates the time to hundredths before formatting: 83.4567 s gives
		// (int)8345.67 = 8345, so 83.45. String 295 then labels the user's place among all
		// entrants, here 1/1.
		Assert.Equal(OnlineSettings.COL_HILI_COLOR + "1. " + GameSettings.HeroName + "  " + Utils.ConvertTime2String((int)(time * 100) / 100f) + "[-]\n"
			+ i18n.GetString(295) + " 1/1", Texts("PanelRank/Rank")[0]);
		// The item card's record is formatted from the untruncated time.
		Assert.Equal(Utils.ConvertTime2String(time), Texts("ItemAwardRank(Clone)/Record")[0]);
		// The user leads: the card still shows the first prize.
		Assert.Equal("5000 coins", Texts("ItemAwardRank(Clone)/Award")[0]);
	}

	[Fact]
	public void AMatchWithAnEntryCostIsPaidThroughTheShopFirst()
	{
		OpenAwardRank();
		// 500 coins, asked first.
		GameRun.Click("PanMain/Next");
		// Start on a paid match asks to buy it before the garage opens.
		GameRun.Click("BtnStart");
		ServerFixture.WaitFor(() => Scenes.FindActive("DialogCommon(Clone)") != null);
		Assert.Equal("Buy Harbor Night for 500 coins?", Texts("DialogCommon(Clone)/Content")[0]);
		GameRun.Click("BtnConfirm");
		// Confirming pays the entry: the fresh game's 10000 coins less 500 leave 9500, and the
		// garage then opens for match 2.
		Assert.Equal(9500, GameSettings.CountCoin);
		Assert.NotNull(Scenes.FindActive("ViewCar(Clone)"));
		Assert.Equal(2, AwardRankManager.CurrentEntity.matchId);
	}

	[Fact]
	public void APassedLevelUpdatesTheServerAndTheLevelBoardShowsItWithItsPages()
	{
		// Nine faster players on the board first.
		using (HttpClient client = new HttpClient())
		{
			for (int i = 1; i <= 9; i++)
			{
				// Each post holds one record on the first level, with times 1001 to 1009 and names
				// P1 to P9, so P1 leads and the hero's run later ranks tenth.
				string json = "{\"records\":[{\"levelId\":" + LevelInfoData.datas[0].Id + ",\"t\":" + (1000 + i) + ",\"cid\":" + CarInfoData.datas[0].GID
					+ ",\"n2o\":0,\"crash\":0,\"name\":\"P" + i + "\",\"icon\":0,\"skill\":0}],\"user\":{\"name\":\"P" + i + "\"}}";
				// Posting straight to /RequestUpdate builds the board without driving nine races;
				// EnsureSuccessStatusCode fails the test if the server rejects a post.
				client.Send(new HttpRequestMessage(HttpMethod.Post, "http://" + server.Address + "/RequestUpdate") { Content = new StringContent(json) }).EnsureSuccessStatusCode();
			}
		}
		// A fresh game's garage races the first level.
		Open(SceneId.Main);
		RaceOnNitro();
		Assert.Equal("Passed", Texts("NewViewResult(Clone)/Pass")[0]);
		// The passed level's upload registers the user; waiting for the id keeps ViewOnline from
		// opening before that.
		ServerFixture.WaitFor(() => OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID) != null);
		GameRun.Click("ViewOnline");
		// The info label gains its place/count text only when the board arrives.
		ServerFixture.WaitFor(() => Texts("ViewOnline(Clone)/Info")[0].Contains("/"));
		Assert.Equal(i18n.GetString(295) + " 10/10", Texts("ViewOnline(Clone)/Info")[0]);
		string[] cells = Texts("ViewOnline(Clone)/Table");
		// Each row has seven cells and the first row is the header: 7 * 9 = 63 cells is a page of
		// eight players, so P1 sits at cells 7 and 8.
		Assert.Equal(7 * 9, cells.Length);
		Assert.Equal(new[] { "1", "P1" }, cells.Skip(7).Take(2));
		GameRun.Click("ViewOnline(Clone)/BtnNext");
		// The second page holds the header, P9 and the hero: 7 * 3 = 21 cells, with the hero's row
		// from cell 14 marked by the [FFFF00] colour tag.
		ServerFixture.WaitFor(() => Texts("ViewOnline(Clone)/Table").Length == 7 * 3);
		cells = Texts("ViewOnline(Clone)/Table");
		Assert.Equal(new[] { "9", "P9" }, cells.Skip(7).Take(2));
		Assert.Equal(new[] { "[FFFF00]10", "[FFFF00]" + GameSettings.HeroName }, cells.Skip(14).Take(2));
		GameRun.Click("ViewOnline(Clone)/BtnPrev");
		// Waiting on the cell count confirms that Prev reloaded page one.
		ServerFixture.WaitFor(() => Texts("ViewOnline(Clone)/Table").Length == 7 * 9);
		Assert.Equal(new[] { "1", "P1" }, Texts("ViewOnline(Clone)/Table").Skip(7).Take(2));
	}

	[Fact]
	public void WithoutTheServerTheListShowsTheErrorDialogWhoseRetryWorksOnceItRuns()
	{
		// Port 0 lets the OS pick a free port; stopping the listener right away leaves an address
		// where nothing listens, so the first request fails.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string closed = "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		GameRestart.NewGame();
		AwardRankManager.IsLoaded = false;
		// The address is written to PlayerPrefs in place of server.Use, so the screen starts
		// against the closed port.
		PlayerPrefs.SetString(OnlineController.KEY_SERVER, closed);
		SceneConstant.sceneIndex = (int)SceneId.AwardRank;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		ServerFixture.WaitFor(() => Scenes.FindActive("DialogCommon(Clone)") != null);
		Assert.Equal("Cannot reach the server. Retry?", Texts("DialogCommon(Clone)/Content")[0]);
		// The fixture is switched in while the dialog is open; Retry then reaches it, and the
		// dialog closes with all four matches loaded.
		server.Use();
		GameRun.Click("BtnConfirm");
		ServerFixture.WaitFor(() => Texts("ItemAwardRank(Clone)/Name").Length > 0);
		Assert.Null(Scenes.FindActive("DialogCommon(Clone)"));
		Assert.Equal(4, AwardRankManager.Instance.GetEntityAwardRankNum());
	}
}
