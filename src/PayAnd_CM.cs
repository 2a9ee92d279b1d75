/// <summary>
/// CM pay way; the code is in the second column, failure code 3 is a cancel.
/// </summary>
public class PayAnd_CM : AbstractPayPlugin
{
	public PayAnd_CM() : base(Payment.UMengPaySource.USER_CM, 3, Column(PaymentSettings.PayPointInfo_CM, 1))
	{
	}
}
