/// <summary>
/// CU pay way; failure code 3 is a cancel.
/// </summary>
public class PayAnd_CU : AbstractPayPlugin
{
	public PayAnd_CU() : base(Payment.UMengPaySource.CU, 3, Column(PaymentSettings.PayPointInfo_CU, 0))
	{
	}
}
