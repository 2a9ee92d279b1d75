using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Buying through the items' own calls (CarInfo, PaintInfo, ChapterInfo, BuyInfoModel) and Payment, with no screen:
// the confirm dialog and the toasts are the game's own prefabs; the billing stand-in answers unpaid unless a test says.
public class BuyingTests : IDisposable
{
	int updated;

	public BuyingTests()
	{
		GameRestart.NewGame();
	}

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	void Updated(GameObject go)
	{
		this.updated++;
	}

	static void Confirm()
	{
		GameRun.Wait(0.1f);
		DialogCommonView dialog = (DialogCommonView)UnityEngine.Object.FindObjectOfType(typeof(DialogCommonView));
		dialog.btnConfirm.gameObject.SendMessage("OnClick");
		GameRun.Wait(0.5f);
	}

	static string[] Toasts()
	{
		return UnityEngine.Object.FindObjectsOfType(typeof(ToastWidget)).Select(t => ((ToastWidget)t).labelMsg.text).ToArray();
	}

	[Fact]
	public void ACarBoughtForCoinsIsKept()
	{
		CarInfo car = CarInfoData.datas[CarInfoData.CAR_TESLA];
		GameSettings.CountCoin = 30000;
		car.UnlockCar(null, Updated);
		Confirm();
		Assert.Equal(2000, GameSettings.CountCoin);
		Assert.False(car.IsLocked);
		Assert.Equal(1, this.updated);
		Assert.Contains(car.CarName + " is yours!", Toasts());
		GameRestart.Restart();
		Assert.False(CarInfoData.datas[CarInfoData.CAR_TESLA].IsLocked);
		Assert.Equal(2000, GameSettings.CountCoin);
	}

	[Fact]
	public void TooFewCoinsBuyNothingAndTheCarCanBeTriedAgain()
	{
		CarInfo car = CarInfoData.datas[CarInfoData.CAR_TESLA];
		GameSettings.CountCoin = 27999;
		car.UnlockCar(null, Updated);
		Confirm();
		Assert.Equal(27999, GameSettings.CountCoin);
		Assert.True(car.IsLocked);
		Assert.Equal(0, this.updated);
		Assert.Contains(i18n.GetString((int)StringEnum.CoinNotEnough), Toasts());
		GameSettings.CountCoin = 28000;
		car.UnlockCar(null, Updated);
		Confirm();
		Assert.False(car.IsLocked);
		Assert.Equal(0, GameSettings.CountCoin);
	}

	[Fact]
	public void APaintBoughtForCoinsIsKept()
	{
		PaintInfo paint = CarInfoData.datas[0].PaintArray[1];
		Assert.True(paint.IsLocked);
		Assert.False(CarInfoData.datas[0].PaintArray[0].IsLocked);
		GameSettings.CountCoin = 20000;
		paint.UnlockPaint(null, Updated);
		Assert.Equal(2000, GameSettings.CountCoin);
		Assert.False(paint.IsLocked);
		Assert.Equal(1, this.updated);
		Assert.Contains(string.Format("{0} unlocked!", CarInfoData.datas[0].CarName + paint.PaintName), Toasts());
		GameRestart.Restart();
		Assert.False(CarInfoData.datas[0].PaintArray[1].IsLocked);
	}

	[Fact]
	public void AnUpgradeBoughtForCoinsRaisesBothLevelsUpToTheTop()
	{
		CarInfo car = CarInfoData.datas[0];
		int price = car.UpgradeCarCurrency;
		Assert.Equal(car.UpgradeInfos[1].MaxSpeedShopInfo.PharseCurrency + car.UpgradeInfos[1].AcceleShopInfo.PharseCurrency, price);
		GameSettings.CountCoin = price;
		car.UpgradeCar(null, Updated);
		Confirm();
		Assert.Equal(0, GameSettings.CountCoin);
		Assert.Equal(1, car.CurrentMaxSpeedLevel);
		Assert.Equal(1, car.CurrentAcceleLevel);
		Assert.Equal(car.UpgradeInfos[1].MaxSpeed, car.CurrentMaxSpeed);
		Assert.Contains(car.CarName + " upgraded to level 1!", Toasts());
		GameRestart.Restart();
		car = CarInfoData.datas[0];
		Assert.Equal(1, car.CurrentAcceleLevel);
		GameSettings.CountCoin = 1000000;
		for (int level = 2; level <= UpgradeInfoData.LEVEL_MAX; level++)
		{
			car.UpgradeCar(null, null);
			Confirm();
		}
		Assert.Equal(UpgradeInfoData.LEVEL_MAX, car.CurrentAcceleLevel);
		Assert.Equal(-1, car.UpgradeCarCurrency);
		int coins = GameSettings.CountCoin;
		car.UpgradeCar(null, null);
		Assert.Equal(coins, GameSettings.CountCoin);
	}

	[Fact]
	public void AChapterBoughtForCoinsOpensItsFirstLevel()
	{
		ChapterInfo chapter = ChapterInfoData.datas[ChapterInfoData.CPT_2];
		Assert.True(chapter.IsLocked());
		GameSettings.CountCoin = 9000;
		chapter.UnlockChapter(null, Updated);
		Assert.Equal(1000, GameSettings.CountCoin);
		Assert.False(chapter.IsLocked());
		Assert.Equal(0, chapter.CurrentUnlockLevel);
		Assert.Contains(chapter.NameString + " unlocked!", Toasts());
		chapter.UnlockChapter(null, Updated);
		Assert.Equal(1000, GameSettings.CountCoin);
		GameRestart.Restart();
		Assert.False(ChapterInfoData.datas[ChapterInfoData.CPT_2].IsLocked());
	}

	[Fact]
	public void AMoneyCarUnpaidStaysLockedAndPaidIsGrantedOnce()
	{
		CarInfo car = CarInfoData.datas[CarInfoData.CAR_PSCH911];
		car.UnlockCar(null, Updated);
		Assert.True(car.IsLocked);
		Assert.Equal(0, this.updated);
		Assert.False(Payment.IsPaying());
		Assert.Equal(0, Payment.CurrencyPayedBy3RD);
		Assert.Equal(GameData.VAL_INIT_COIN, GameSettings.CountCoin);
		Assert.Contains(i18n.GetString((int)StringEnum.PayFailed), Toasts());
		Billing.AnswerPaid = true;
		car.UnlockCar(null, Updated);
		Assert.False(car.IsLocked);
		Assert.Equal(1, this.updated);
		Assert.Equal(car.BuyShopInfo.BuyInfo.Currency, Payment.CurrencyPayedBy3RD);
		Assert.Equal(GameData.VAL_INIT_COIN, GameSettings.CountCoin);
		GameRestart.Restart();
		Assert.False(CarInfoData.datas[CarInfoData.CAR_PSCH911].IsLocked);
	}

	[Fact]
	public void APaidCoinPackAddsItsCoinsOnceAndAnItemWithoutAPayPointFails()
	{
		string text = null;
		int fails = 0;
		Billing.AnswerPaid = true;
		BuyInfo pack = ShopInfoData.datas[ShopInfoData.GOOD_COIN_1].BuyInfo;
		BuyInfoModel.Buy(pack, null, msg => text = msg, go => fails++);
		Assert.Equal(GameData.VAL_INIT_COIN + 60000, GameSettings.CountCoin);
		Assert.Equal("Coins added", text);
		Assert.Equal(pack.Currency, Payment.CurrencyPayedBy3RD);
		text = null;
		// The hidden coin pack has no product on this channel.
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData._ID_MAX - 1].BuyInfo, null, msg => text = msg, go => fails++);
		Assert.Null(text);
		Assert.Equal(1, fails);
		Assert.Equal(GameData.VAL_INIT_COIN + 60000, GameSettings.CountCoin);
		Assert.Equal(pack.Currency, Payment.CurrencyPayedBy3RD);
	}

	[Fact]
	public void APendingPaymentIsCancelledOnlyAfterFiveSeconds()
	{
		// The first order makes the receiver; without it the Java side's answer stays pending.
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_COIN_1].BuyInfo, null, null, null);
		UnityEngine.Object.DestroyImmediate(GameObject.Find(Billing.Receiver));
		int calls = 0, result = 0;
		Payment.Pay(ShopInfoData.GOOD_COIN_1, (ok, code) => { calls++; result = code; }, null);
		Assert.True(Payment.IsPaying());
		GameRun.Wait(1.5f);
		Assert.False(Payment.CancelPay());
		Assert.Contains(string.Format(i18n.GetString(28), 4), Toasts());
		Assert.True(Payment.IsPaying());
		GameRun.Wait(4f);
		Assert.True(Payment.CancelPay());
		Assert.False(Payment.IsPaying());
		Assert.Equal(1, calls);
		Assert.Equal(AbstractPayPlugin.CODE_CANCEL, result);
		Assert.True(Payment.CancelPay());
		Assert.Equal(1, calls);
	}

	[Fact]
	public void ThePlatformsPayWayChoosesGooglePlayAndItsProducts()
	{
		Assert.IsType<PayAnd_GooglePlay>(Payment.PayPlugin);
		Assert.Equal("GG", Payment.PayWayFormat);
		Assert.Equal(Payment.UMengPaySource.Source20, Payment.GetPaySource());
		Assert.Equal(AbstractPayPlugin.CODE_CANCEL, Payment.PayPlugin.HandleFailedCode(Billing.Unpaid));
		Assert.Equal(7, Payment.PayPlugin.HandleFailedCode("7"));
		Assert.Equal(0, Payment.PayPlugin.HandleFailedCode(""));
		Assert.True(Payment.HasRMBPayPoint(ShopInfoData.GOOD_PSCH911));
		Assert.True(Payment.HasRMBPayPoint(ShopInfoData.GOOD_GIFT_2));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_MSRT));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_BUGATTI));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData._ID_MAX));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_PNT_1));
	}
}
