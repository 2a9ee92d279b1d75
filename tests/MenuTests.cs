/*
 * Menu scenarios run as a player would, each on a new game. Open sets the statics the common scene
 * reads and then loads it on the chosen hub screen. The test then acts through three routes:
 * GameRun.Click on object paths, Escape key presses, and Player command lines for touches. Checks
 * read label texts from active objects, the GameSettings and data-table state, toasts and
 * Host.Errors. Each action is followed by a wait so the host runs frames before the next check.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The menu jobs as a player runs them from examples/Player: the common scene opens a hub screen, and the test clicks
// the screen's buttons by path, presses Escape and opens the prefabs a menu scene would show.
public class MenuTests : IDisposable
{
	public MenuTests()
	{
		GameRestart.NewGame();
	}

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	// As a new run of the Player that starts on the hub screen of that SceneConstant index.
	static void Open(int index)
	{
		// These statics are set by hand so every Open starts from the same values, whatever an
		// earlier screen or test left in them.
		SceneConstant.SceneLast = -1;
		SceneConstant.isAwardRank = false;
		CarController.entry = (int)CarController.EntryEnum.main;
		SceneConstant.sceneIndex = index;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		GameRun.Wait(1f);
	}

	static string Text(string path)
	{
		// FindActive gives null for a missing or hidden object, so asking for such a label throws
		// and fails the test.
		return Scenes.FindActive(path).GetComponent<UILabel>().text;
	}

	static bool Shown(string path)
	{
		return Scenes.FindActive(path) != null;
	}

	static string[] Toasts()
	{
		return UnityEngine.Object.FindObjectsOfType(typeof(ToastWidget)).Select(t => ((ToastWidget)t).labelMsg.text).ToArray();
	}

	static void Escape()
	{
		// The half-second wait lets the game's frames see the key before the next check.
		Input.PressKey(KeyCode.Escape);
		GameRun.Wait(0.5f);
	}

	// A line of the Player's commands, as a user types it.
	static void Play(string line)
	{
		// The line is split on single spaces, so "touch 960 540" reaches Program.Run as a command
		// word followed by its numbers.
		Program.Run(line.Split(' '));
	}

	/// <summary>
	/// Touch, drag and release as three commands, then a second for the paging to settle.
	/// </summary>
	static void Swipe(string from, string to)
	{
		Play("touch " + from);
		Play("drag " + to);
		Play("release");
		GameRun.Wait(1f);
	}

	[Fact]
	public void TheGameStartsOnTheLevelScreen()
	{
		Open((int)SceneId.Level);
		Assert.Equal("Chapter 1", Text("ViewLevel(Clone)/TitleBar/Title"));
		// A new game shows 10000 coins, the figure the buying tests below count from.
		Assert.Equal("10000", Text("TitleBar/Coin"));
		Assert.NotNull(GameObject.FindGameObjectWithTag("UIRoot").GetComponent<LevelView>());
		Assert.False(SceneConstant.CommonController.carShowWidget.rotateWithMouse.gameObject.activeSelf);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheLevelScreenPagesChaptersUnlocksAFreeOneAndOpensTheGarageForALevel()
	{
		Open((int)SceneId.Level);
		// The first Level0 click falls on a chapter that is still locked, so no garage opens until
		// Unlock is clicked.
		GameRun.Click("PanMain/Next");
		Assert.Equal("Chapter 2", Text("TitleBar/Title"));
		GameRun.Click("PanMain/Prev");
		GameRun.Click("PanMain/Level0");
		Assert.False(Shown("ViewCar(Clone)"));
		GameRun.Click("PanMain/Unlock");
		Assert.False(ChapterInfoData.datas[0].IsLocked());
		Assert.False(Shown("PanMain/Unlock"));
		GameRun.Click("PanMain/Level0");
		Assert.True(Shown("ViewCar(Clone)"));
		Assert.False(Shown("ViewLevel(Clone)"));
		Assert.Equal(ChapterInfoData.datas[0].LevelInfos[0].Id, LevelInfoManager.GetSelectedLevelInfo().Id);
		// Opening the garage from a level records the level entry.
		Assert.Equal((int)CarController.EntryEnum.level, CarController.entry);
	}

	[Fact]
	public void TheGarageBrowsesCarsAndKeepsTheChoice()
	{
		Open((int)SceneId.Main);
		GameRun.Click("BtnNext");
		GameRun.Click("BtnNext");
		CarInfo car = CarInfoData.datas[2];
		Assert.Equal(car.CarName, Text("TitleBar/Title"));
		// The car's model appears as a clone named after its Alias.
		Assert.Equal(car.Alias + "(Clone)", SceneConstant.CommonController.carShowWidget.carView.name);
		GameRun.Click("BtnPrev");
		Assert.Equal(CarInfoData.datas[1].CarName, Text("TitleBar/Title"));
		// Restart keeps the data folder, so the garage reopens on the second car (index 1). From
		// there two Prev clicks go to 0 and then wrap to the last car.
		GameRestart.Restart();
		Open((int)SceneId.Main);
		Assert.Equal(CarInfoData.datas[1].CarName, Text("TitleBar/Title"));
		GameRun.Click("BtnPrev");
		GameRun.Click("BtnPrev");
		Assert.Equal(CarInfoData.datas[CarInfoData._ID_MAX - 1].CarName, Text("TitleBar/Title"));
	}

	[Fact]
	public void TheGarageTurntableTurnsOnADragSpinsOnWhenReleasedAndZoomsOnAPinch()
	{
		Open((int)SceneId.Main);
		RotateWithMouse stage = SceneConstant.CommonController.carShowWidget.rotateWithMouse;
		Play("touch 960 540");
		// A 200-pixel drag to the left must turn the car more than a degree while the finger is
		// still down.
		Play("drag 760 540");
		float turned = stage.carCube.eulerAngles.y;
		Assert.True(turned > 1f);
		Play("release");
		GameRun.Wait(1f);
		Assert.True(stage.carCube.eulerAngles.y > turned + 1f);
		// Over eight more seconds the spin stops; the second that follows changes nothing.
		GameRun.Wait(8f);
		float rest = stage.carCube.eulerAngles.y;
		GameRun.Wait(1f);
		Assert.Equal(rest, stage.carCube.eulerAngles.y);
		Assert.InRange(stage.carCamera.transform.eulerAngles.x, 7f, 45f);
		// Each point pair is one finger. The fingers move from 120 to 160 to 180 pixels apart,
		// which gives a field of view between 17 and 18.
		Play("touch 900 540 1020 540");
		Play("drag 880 540 1040 540");
		Play("drag 870 540 1050 540");
		Assert.InRange(stage.carCamera.fieldOfView, 17f, 18f);
		// A 1700-pixel spread gives exactly 16, below the 17 to 18 of the 180-pixel spread.
		Play("drag 100 540 1800 540");
		Assert.Equal(16f, stage.carCamera.fieldOfView, 3);
		Play("drag 950 540 970 540");
		Assert.Equal(25f, stage.lightCamera.fieldOfView, 3);
	}

	[Fact]
	public void ACoinPricedCarIsRefusedWithTooFewCoinsAndBoughtWithEnough()
	{
		Open((int)SceneId.Main);
		GameRun.Click("BtnBuy");
		// The first car costs 0 coins, so confirming buys it at no cost.
		Assert.Equal("Buy Camaro for 0 coins?", Text("DialogCommon(Clone)/Content"));
		GameRun.Click("BtnConfirm");
		GameRun.Click("BtnNext");
		Assert.Equal("28000", Text("ViewCar(Clone)/Price"));
		GameRun.Click("BtnBuy");
		GameRun.Click("BtnConfirm");
		// The next car costs 28000, more than the 10000 held, so it is refused and stays locked,
		// with no start button.
		Assert.Contains("Not enough coins", Toasts());
		Assert.True(CarInfoManager.GetCurrentCarInfo().IsLocked);
		Assert.False(Shown("BtnStart"));
		GameSettings.CountCoin = 30000;
		GameRun.Click("BtnBuy");
		GameRun.Click("BtnConfirm");
		Assert.False(CarInfoManager.GetCurrentCarInfo().IsLocked);
		// 30000 − 28000 leaves 2000.
		Assert.Equal("2000", Text("TitleBar/Coin"));
		Assert.True(Shown("BtnStart"));
		Assert.False(Shown("ViewCar(Clone)/BtnBuy"));
	}

	[Fact]
	public void AMoneyPricedCarStaysLockedOnTheUnpaidAnswer()
	{
		Open((int)SceneId.Main);
		GameRun.Click("BtnNext");
		GameRun.Click("BtnNext");
		Assert.Equal("8.00", Text("ViewCar(Clone)/Price"));
		GameRun.Click("BtnBuy");
		Assert.Contains("Payment failed", Toasts());
		Assert.True(CarInfoManager.GetCurrentCarInfo().IsLocked);
		Assert.Equal("10000", Text("TitleBar/Coin"));
		Assert.True(Shown("ViewCar(Clone)/BtnBuy"));
	}

	[Fact]
	public void UpgradingALockedCarToastsAndAnOwnedOneGainsSpeedAndAcceleration()
	{
		Open((int)SceneId.Main);
		CarInfo car = CarInfoManager.GetCurrentCarInfo();
		GameRun.Click("BtnUpgrade");
		Assert.Contains("Buy this car first", Toasts());
		GameRun.Click("BtnBuy");
		// The first car is bought for 0 coins, so the upgrade that follows is the only cost: 10000
		// − 9000 = 1000.
		GameRun.Click("BtnConfirm");
		float speed = car.CurrentMaxSpeed, accele = car.CurrentAccele;
		GameRun.Click("BtnUpgrade");
		GameRun.Click("BtnConfirm");
		Assert.True(car.CurrentMaxSpeed > speed);
		Assert.True(car.CurrentAccele > accele);
		// The speed label shows CurrentMaxSpeed in its default ToString form.
		Assert.Equal(car.CurrentMaxSpeed.ToString(), Text("Speed/Value"));
		Assert.Equal("9000", Text("TitleBar/Coin"));
	}

	[Fact]
	public void APaintIsChosenAndBought()
	{
		Open((int)SceneId.Main);
		CarInfo car = CarInfoManager.GetCurrentCarInfo();
		GameRun.Click("BtnPaint");
		GameRun.Click("PanelPaint/Paint1");
		Assert.Equal(1, car.GetCurrentSelectedPaintIndex());
		Assert.Equal("18000", Text("Paint1/Price"));
		GameSettings.CountCoin = 20000;
		GameRun.Click("PanelPaint/BtnBuy");
		Assert.False(car.PaintArray[1].IsLocked);
		// Paint 1 costs 18000, so 20000 leaves 2000, and its price label is then blank.
		Assert.Equal("2000", Text("TitleBar/Coin"));
		Assert.False(Shown("PanelPaint/BtnBuy"));
		Assert.Equal("", Text("Paint1/Price"));
	}

	[Fact]
	public void TheTitleBarShopsSellCoinsAndNitroOnlyWhenPaid()
	{
		Open((int)SceneId.Main);
		GameRun.Click("BtnCoin");
		GameRun.Click("CoinShop/Item0/BtnBuy");
		Assert.Contains("Payment failed", Toasts());
		Assert.Equal("10000", Text("TitleBar/Coin"));
		Billing.AnswerPaid = true;
		GameRun.Click("CoinShop/Item0/BtnBuy");
		// The unpaid try changes nothing; once answers are paid, the first coin item adds 60000 to
		// the 10000.
		Assert.Equal("70000", Text("TitleBar/Coin"));
		GameRun.Click("BtnN2O");
		// Pressing BtnN2O closes the coin shop; pressing it again later closes the N2O shop.
		Assert.False(Shown("CoinShop/Item0/BtnBuy"));
		GameRun.Click("N2OShop/Item0/BtnBuy");
		// From the 5 nitro a new game holds (see the gift test), the first N2O item brings the
		// count to 35.
		Assert.Equal("35", Text("TitleBar/N2O"));
		Assert.Equal(35, GameSettings.CountN2O);
		GameRun.Click("BtnN2O");
		Assert.False(Shown("N2OShop/Item0/BtnBuy"));
	}

	[Fact]
	public void EscapeClosesTheShopAndTheDialogFirstThenWalksBackToTheLevelScreenAndTheMainScene()
	{
		Open((int)SceneId.Level);
		GameRun.Click("PanMain/Unlock");
		GameRun.Click("PanMain/Level0");
		GameRun.Click("BtnCoin");
		// Escape closes the innermost layer first: the shop, then the buy dialog without buying,
		// then the garage back to the level screen.
		Escape();
		Assert.False(Shown("CoinShop/Item0/BtnBuy"));
		Assert.True(Shown("ViewCar(Clone)"));
		GameRun.Click("BtnBuy");
		Escape();
		Assert.False(Shown("BtnConfirm"));
		Assert.True(CarInfoManager.GetCurrentCarInfo().IsLocked);
		Assert.True(Shown("ViewCar(Clone)"));
		Escape();
		Assert.True(Shown("ViewLevel(Clone)"));
		Assert.False(Shown("ViewCar(Clone)"));
		// The title bar's back button leaves the level screen for MainScene.
		GameRun.Click("TitleBar/BtnBack");
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.False(Shown("ViewLevel(Clone)"));
	}

	[Fact]
	public void TheExamPagesPageBothWaysAndAnExamOpensTheGarage()
	{
		Open((int)SceneId.CarIntro);
		int count = LevelInfoManager.GetExamChapter().LevelInfos.Count;
		GameRun.Click("PanMain/Next");
		Assert.Equal(1, GameSettings.IndexExamPage);
		// A 400-pixel swipe to the left goes forward a page; a 50-pixel one does not page; a swipe
		// to the right goes back.
		Swipe("1200 500", "800 500");
		Assert.Equal(2, GameSettings.IndexExamPage);
		Swipe("1200 500", "1150 500");
		Assert.Equal(2, GameSettings.IndexExamPage);
		Swipe("800 500", "1200 500");
		Assert.Equal(1, GameSettings.IndexExamPage);
		GameRun.Click("PanMain/Prev");
		// From page 1, Prev goes to 0 and then wraps to the last page, count − 1.
		GameRun.Click("PanMain/Prev");
		Assert.Equal(count - 1, GameSettings.IndexExamPage);
		// This takes the last ItemExam clone in Host.AllObjects order to be the last page; the
		// activeInHierarchy check confirms it is the one shown.
		GameObject page = Host.AllObjects.Where(go => go.name == "ItemExam(Clone)").ElementAt(count - 1);
		Assert.True(page.activeInHierarchy);
		page.transform.Find("BtnStart").gameObject.SendMessage("OnClick");
		GameRun.Wait(0.5f);
		Assert.True(Shown("ViewCar(Clone)"));
		Assert.Equal(LevelInfoManager.GetExamChapter().LevelInfos[count - 1].Id, LevelInfoManager.GetSelectedLevelInfo().Id);
		Assert.Equal((int)CarController.EntryEnum.exam, CarController.entry);
		GameRun.Click("TitleBar/BtnBack");
		Assert.True(Shown("ViewExam(Clone)"));
	}

	[Fact]
	public void AnExamWithNoAttemptLeftSellsItsTicketBeforeTheGarage()
	{
		Open((int)SceneId.CarIntro);
		LevelInfo exam = LevelInfoManager.GetExamChapter().LevelInfos[0];
		// Using up the exam's attempt makes Start buy a ticket first; the price comes off the
		// 10000 coins and one attempt is given.
		LevelInfoManager.UseExam(exam.Id);
		GameObject page = Host.AllObjects.First(go => go.name == "ItemExam(Clone)");
		page.transform.Find("BtnStart").gameObject.SendMessage("OnClick");
		GameRun.Wait(0.5f);
		Assert.Equal(10000 - exam.TicketInfo.BuyInfo.Currency, GameSettings.CountCoin);
		Assert.Equal(1, exam.ExamTimes);
		Assert.True(Shown("ViewCar(Clone)"));
		Assert.Equal(exam.Id, LevelInfoManager.GetSelectedLevelInfo().Id);
	}

	[Fact]
	public void ChapterPagingWrapsOverTheNormalChaptersAndALockedLevelStaysShut()
	{
		Open((int)SceneId.Level);
		GameRun.Click("PanMain/Prev");
		// From chapter 0, Prev wraps to the chapter just before CPT_EXAM, so the exam chapter is
		// left out of this paging.
		Assert.Equal(ChapterInfoData.datas[ChapterInfoData.CPT_EXAM - 1].NameString, Text("TitleBar/Title"));
		GameRun.Click("PanMain/Next");
		GameRun.Click("PanMain/Unlock");
		GameRun.Click("PanMain/Level1");
		Assert.False(Shown("ViewCar(Clone)"));
		// After the unlock, Level1 is still shut: its lock shows while Lock0 does not.
		Assert.True(Scenes.FindActive("PanMain/Lock1").activeSelf);
		Assert.False(Scenes.FindActive("PanMain/Lock0") != null);
	}

	[Fact]
	public void HelpShowsItsTenEntriesAndClosesByEscapeOrItsButton()
	{
		Open((int)SceneId.Level);
		Scenes.Open("Prefab/View/ViewHelp");
		GameRun.Wait(0.1f);
		for (int i = 0; i < 10; i++)
		{
			// Each of the ten answers is the i18n text of its HelpInfoData row; a question only
			// has to be non-empty.
			Assert.Equal(i18n.GetString(HelpInfoData.datas[i].TxtAnswerId), Text("ViewHelp(Clone)/A" + i));
			Assert.NotEqual("", Text("ViewHelp(Clone)/Q" + i));
		}
		Escape();
		Assert.False(Shown("ViewHelp(Clone)"));
		Assert.True(Shown("ViewLevel(Clone)"));
		int backs = 0;
		// Create takes the back callback, and the button must call it once.
		HelpController.Create(go => backs++);
		GameRun.Wait(0.1f);
		GameRun.Click("ViewHelp(Clone)/BtnBack");
		Assert.False(Shown("ViewHelp(Clone)"));
		Assert.True(Shown("ViewLevel(Clone)"));
		Assert.Equal(1, backs);
	}

	[Fact]
	public void TheGiftDialogGivesItsBundleOnceAndOnlyWhenPaid()
	{
		Open((int)SceneId.Level);
		ShopInfo gift = ShopInfoData.datas[ShopInfoData.GOOD_GIFT_1];
		Scenes.Open("Prefab/Dialog/DialogGift");
		GameRun.Wait(0.1f);
		// Confirming while billing answers unpaid gives nothing and keeps the dialog open.
		GameRun.Click("DialogGift(Clone)/BtnConfirm");
		Assert.False(gift.IsGot);
		Assert.Equal(10000, GameSettings.CountCoin);
		Assert.True(Shown("DialogGift(Clone)"));
		Billing.AnswerPaid = true;
		GameRun.Click("DialogGift(Clone)/BtnConfirm");
		Assert.True(gift.IsGot);
		// Once paid, the bundle adds GoodAmountOrId coins and GoodAmountOrId2 nitro to the
		// starting 10000 and 5, and the dialog closes.
		Assert.Equal(10000 + gift.GoodAmountOrId, GameSettings.CountCoin);
		Assert.Equal(5 + gift.GoodAmountOrId2, GameSettings.CountN2O);
		Assert.False(Shown("DialogGift(Clone)"));
	}

	[Fact]
	public void TheRateDialogConfirmsOrCancelsAndFreesTheLevelScreen()
	{
		Open((int)SceneId.Level);
		LevelView view = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<LevelView>();
		AbstractController screen = view.GetComponent<LevelController>();
		string answer = null;
		ComponentConstant.CreateRateDialog(null, null, screen, null, go => answer = "rate", go => answer = "later");
		GameRun.Wait(0.1f);
		// While the rate dialog is open the level view cannot move; either answer frees it.
		Assert.False(view.IsMoveable);
		GameRun.Click("DialogRate(Clone)/BtnConfirm");
		Assert.Equal("rate", answer);
		Assert.True(view.IsMoveable);
		Assert.False(Shown("DialogRate(Clone)"));
		ComponentConstant.CreateRateDialog(null, null, screen, null, go => answer = "rate", go => answer = "later");
		// Escape takes the later callback, as the cancel button would.
		Escape();
		Assert.Equal("later", answer);
		Assert.False(Shown("DialogRate(Clone)"));
		Assert.True(Shown("ViewLevel(Clone)"));
	}

	[Fact]
	public void TheLoadingScreenShowsWhileTheRaceLoadsAndGoes()
	{
		Open((int)SceneId.Main);
		// The free first car is bought so that BtnStart is shown.
		GameRun.Click("BtnBuy");
		GameRun.Click("BtnConfirm");
		Scenes.FindActive("BtnStart").SendMessage("OnClick");
		// A single frame is enough to show the loading view with its text and a percentage.
		Host.Frame(1f / 30);
		Assert.Equal("Loading", Text("ViewLoading(Clone)/Loading"));
		Assert.EndsWith("%", Text("ViewLoading(Clone)/Progress"));
		GameRun.Wait(1f);
		Assert.False(Shown("ViewLoading(Clone)"));
		Assert.False(Shown("ViewCar(Clone)"));
		// After a second the race scene named by the level config's roadName is loaded.
		Assert.Equal(RaceManager.levelConfig.roadName, Application.loadedLevelName);
	}

	[Fact]
	public void AValidNameIsKeptAnEmptyOrForbiddenOneRefusedAndAnAvatarChosen()
	{
		Open((int)SceneId.Level);
		GameObject drawer = Scenes.Open("Prefab/Widget/DrawerAvatar");
		GameRun.Wait(0.1f);
		// The path here picks the avatar item with the #3 suffix.
		GameRun.Click("ItemAvatar(Clone)#3");
		Assert.Equal(3, GameSettings.AvatarIndex);
		Assert.Equal("Avatar_3", drawer.GetComponent<DrawerAvatar>().avatar.spriteName);
		UIInput input = drawer.GetComponent<UIInput>();
		foreach (string name in new[] { "Speedy", "", "SysteMatic" })
		{
			input.value = name;
			drawer.SendMessage("OnSubmit");
		}
		// "Speedy" is kept, while the empty name and "SysteMatic" are refused; the input shows the
		// kept name again.
		Assert.Equal("Speedy", GameSettings.HeroName);
		Assert.Equal("Speedy", input.value);
	}

	[Fact]
	public void TheUIEffectsLoadUnderAWidgetAndScaleTheirParticlesWithTheirParent()
	{
		Open((int)SceneId.Level);
		GameObject panel = GameObject.FindGameObjectWithTag("PanelRoot");
		UIWidget widget = Scenes.FindActive("TitleBar/Coin").GetComponent<UILabel>();
		// A half-scale transform is passed as the parent, so the effects should come out at half
		// size.
		Transform half = new GameObject("Half").transform;
		half.localScale = new Vector3(0.5f, 0.5f, 0.5f);
		GameObject focus = ParticleConstant.ShowEffectFocus(panel, half, widget, null);
		ParticleConstant.ShowEffectHaloNew(panel, half, widget.gameObject, widget);
		ParticleConstant.ShowEffectPropBG02(panel, half, widget.gameObject, widget);
		ParticleConstant.ShowEffectPropBG03(panel, half, widget.gameObject, widget);
		ParticleConstant.ShowEffectPropBG01(panel, half, widget.gameObject, widget);
		ParticleConstant.ShowEffectLine(panel, half, widget);
		ParticleConstant.ShowEffectUpgradeAssistant(panel, half, widget);
		ParticleConstant.ShowEffectUpgradePerformance01(panel, half, widget);
		ParticleConstant.ShowEffectUpgradePerformance02(panel, half, widget);
		ParticleConstant.ShowEffectBox(panel, widget);
		ParticleConstant.ShowEffectOpenBox(panel, widget);
		ParticleConstant.ShowEffectBtnScan(panel, null, widget, 1, 1, 1, Vector3.zero);
		ParticleConstant.ShowEffectItemLight(panel, widget);
		ParticleConstant.ShowEffectItemLightBig(panel, widget);
		ParticleConstant.ShowEffectItemLightMiddle(panel, widget);
		ParticleConstant.ShowEffectItemLightMove(panel, widget);
		Assert.Equal(5, ParticleConstant.ShowEffectWin(panel, null).Length);
		GameRun.Wait(0.1f);
		Assert.Equal(widget, focus.GetComponent<SZUIRenderQueueToWidget>().widget);
		// The focus effect's particle start size of 0.5 shows the parent's half scale carried over
		// to its particles.
		Assert.Equal(0.5f, focus.GetComponent<ParticleSystem>().startSize);
		Assert.Equal(17, panel.GetComponentsInChildren<ParticleWidget>().Length);
		// Every effect must load without an error on the host.
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheEasingDemoMovesEachObjectAlongItsCurve()
	{
		Open((int)SceneId.Level);
		GameObject demo = Scenes.Open("Prefab/Demo/EasingDemo");
		GameRun.Wait(0.5f);
		float[] x = demo.GetComponentsInChildren<EasingDemo>().Select(d => d.transform.position.x).ToArray();
		Assert.Equal(6, x.Length);
		// After half a second, ExpoEaseIn lags behind Linear and OutCubic leads it, as in the
		// middle values checked in EasingTests, and no two objects share an x.
		Assert.Equal(150f, x[(int)EasingOption.Linear], 1);
		Assert.True(x[(int)EasingOption.ExpoEaseIn] < 150f && x[(int)EasingOption.OutCubic] > 150f);
		Assert.Equal(6, x.Distinct().Count());
		GameRun.Wait(1f);
		float[] end = demo.GetComponentsInChildren<EasingDemo>().Select(d => d.transform.position.x).ToArray();
		GameRun.Wait(1f);
		// After one more second the objects stop: the next second moves none of them, and every
		// one has ended between 200 and 320.
		Assert.Equal(end, demo.GetComponentsInChildren<EasingDemo>().Select(d => d.transform.position.x).ToArray());
		Assert.All(end, e => Assert.InRange(e, 200f, 320f));
	}
}
