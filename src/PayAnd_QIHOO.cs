/// <summary>
/// 360 pay way; it sends the long product id, failure code -1 is a cancel.
/// </summary>
public class PayAnd_QIHOO : AbstractPayPlugin
{
	public PayAnd_QIHOO() : base(Payment.UMengPaySource.USER_Qihoo, -1, Column(PaymentSettings.PayPointInfo_QH, 1))
	{
	}
}
