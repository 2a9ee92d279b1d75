/*
 * Checks the two-way map between store buy ids and pay points, and that ids outside it give -1.
 */
using Xunit;

public class PaymentSettingsTests
{
	[Fact]
	public void BuyIdsAndPayPointsMapBothWays()
	{
		// Every point from 0 to CAR_BUGGATI must map to a buy id that maps back to it.
		for (int point = 0; point <= (int)PaymentSettings.PayPointNum.CAR_BUGGATI; point++)
		{
			int buyId = PaymentSettings.GetBuyIDFromPayPoint(point);
			Assert.NotEqual(-1, buyId);
			Assert.Equal(point, PaymentSettings.GetPayPointFromBuyID(buyId));
		}
		Assert.Equal(3, PaymentSettings.GetPayPointFromBuyID(76));
		Assert.Equal(24, PaymentSettings.GetPayPointFromBuyID(19));
	}

	[Fact]
	public void UnknownIdsGiveMinusOne()
	{
		Assert.Equal(-1, PaymentSettings.GetPayPointFromBuyID(9999));
		Assert.Equal(-1, PaymentSettings.GetBuyIDFromPayPoint(25));
	}
}
