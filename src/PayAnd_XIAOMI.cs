/// <summary>
/// Xiaomi pay way; failure code -18004 is a cancel.
/// </summary>
public class PayAnd_XIAOMI : AbstractPayPlugin
{
	public PayAnd_XIAOMI() : base(Payment.UMengPaySource.USER_XIAOMI, -18004, PaymentSettings.PayPointInfo_XM)
	{
	}
}
