/*
 * Tests of the buying rules, each run on a new game made in the constructor. The helpers stand in
 * for the player. Confirm waits for the confirm dialog to open, clicks its button with SendMessage
 * and then waits for the purchase to finish. Toasts reads the text of every toast still alive. The
 * tests set GameSettings.CountCoin and Billing.AnswerPaid directly, then check coins, levels and
 * the Payment statics.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Buying through the items' own calls (CarInfo, BuyInfoModel) and Payment, with no screen, where the screens' tests
// do not reach: the confirm dialog and the toasts are the game's own prefabs; the billing stand-in answers unpaid unless
// a test says.
public class BuyingTests : IDisposable
{
	public BuyingTests()
	{
		GameRestart.NewGame();
	}

	/// <summary>
	/// xUnit calls Dispose after each test, so this second restart leaves no coins, purchases or
	/// paid billing answer behind for whatever test runs next.
	/// </summary>
	public void Dispose()
	{
		GameRestart.NewGame();
	}

	static void Confirm()
	{
		// If no DialogCommonView exists after this 0.1 s wait, dialog is null and the click
		// throws, which fails the test rather than skipping a purchase.
		GameRun.Wait(0.1f);
		DialogCommonView dialog = (DialogCommonView)UnityEngine.Object.FindObjectOfType(typeof(DialogCommonView));
		dialog.btnConfirm.gameObject.SendMessage("OnClick");
		GameRun.Wait(0.5f);
	}

	static string[] Toasts()
	{
		// Every ToastWidget still alive is counted, so tests check with Contains rather than
		// comparing the whole list.
		return UnityEngine.Object.FindObjectsOfType(typeof(ToastWidget)).Select(t => ((ToastWidget)t).labelMsg.text).ToArray();
	}

	[Fact]
	public void UpgradesGoUpToTheTopLevelAndNoFurther()
	{
		CarInfo car = CarInfoData.datas[0];
		// A million coins is the budget this test takes to cover every upgrade level.
		GameSettings.CountCoin = 1000000;
		for (int level = 1; level <= UpgradeInfoData.LEVEL_MAX; level++)
		{
			car.UpgradeCar(null, null);
			Confirm();
		}
		Assert.Equal(UpgradeInfoData.LEVEL_MAX, car.CurrentAcceleLevel);
		// -1 here marks that no further upgrade is on offer.
		Assert.Equal(-1, car.UpgradeCarCurrency);
		int coins = GameSettings.CountCoin;
		// No Confirm follows, since at the top level nothing should ask; the coin count must stay
		// the same.
		car.UpgradeCar(null, null);
		Assert.Equal(coins, GameSettings.CountCoin);
	}

	[Fact]
	public void APaidCoinPackAddsItsCoinsOnceAndAnItemWithoutAPayPointFails()
	{
		string text = null;
		int fails = 0;
		Billing.AnswerPaid = true;
		BuyInfo pack = ShopInfoData.datas[ShopInfoData.GOOD_COIN_1].BuyInfo;
		BuyInfoModel.Buy(pack, null, msg => text = msg, go => fails++);
		// The paid pack adds 60000 to the starting coins, and it adds them once.
		Assert.Equal(GameData.VAL_INIT_COIN + 60000, GameSettings.CountCoin);
		Assert.Equal("Coins added", text);
		Assert.Equal(pack.Currency, Payment.CurrencyPayedBy3RD);
		text = null;
		// The hidden coin pack has no product on this channel.
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData._ID_MAX - 1].BuyInfo, null, msg => text = msg, go => fails++);
		// A product that is not found gives no message and calls the fail callback once; coins and
		// the recorded paid currency stay as the first purchase left them.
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
		// Destroying the receiver leaves the second payment unanswered, so it stays pending.
		UnityEngine.Object.DestroyImmediate(GameObject.Find(Billing.Receiver));
		int calls = 0, result = 0;
		Payment.Pay(ShopInfoData.GOOD_COIN_1, (ok, code) => { calls++; result = code; }, null);
		Assert.True(Payment.IsPaying());
		GameRun.Wait(1.5f);
		Assert.False(Payment.CancelPay());
		// At 1.5 s the cancel is refused and the toast is string 28 formatted with 4.
		Assert.Contains(string.Format(i18n.GetString(28), 4), Toasts());
		Assert.True(Payment.IsPaying());
		// 4 s more makes 5.5 s in all, past the five-second limit, so the cancel now succeeds.
		GameRun.Wait(4f);
		Assert.True(Payment.CancelPay());
		Assert.False(Payment.IsPaying());
		Assert.Equal(1, calls);
		Assert.Equal(AbstractPayPlugin.CODE_CANCEL, result);
		// A second cancel still returns true but does not call the callback again.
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
		// Some shop rows have a pay point on this channel; MSRT, BUGATTI, PNT_1 and the
		// out-of-range _ID_MAX do not.
		Assert.True(Payment.HasRMBPayPoint(ShopInfoData.GOOD_PSCH911));
		Assert.True(Payment.HasRMBPayPoint(ShopInfoData.GOOD_GIFT_2));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_MSRT));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_BUGATTI));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData._ID_MAX));
		Assert.False(Payment.HasRMBPayPoint(ShopInfoData.GOOD_PNT_1));
	}
}
