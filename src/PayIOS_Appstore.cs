/// <summary>
/// App Store pay way; failure code 2 is the player's cancel.
/// </summary>
public class PayIOS_Appstore : AbstractPayPlugin
{
	public PayIOS_Appstore() : base(Payment.UMengPaySource.AppStore, 2, PaymentSettings.PayPointInfo_APPSTORE)
	{
	}
}
