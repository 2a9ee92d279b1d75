/// <summary>
/// Intouch pay way; it sends the product id of the first column.
/// </summary>
public class PayAnd_Intouch : AbstractPayPlugin
{
	public PayAnd_Intouch() : base(Payment.UMengPaySource.USER_INTOUCH, 1, Column(PaymentSettings.PayPointInfo_IN, 0))
	{
	}
}
