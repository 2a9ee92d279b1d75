/// <summary>
/// MM pay way; failure code 401 is a cancel.
/// </summary>
public class PayAnd_MM : AbstractPayPlugin
{
	public PayAnd_MM() : base(Payment.UMengPaySource.MM, 401, PaymentSettings.PayPointInfo_MM)
	{
	}
}
