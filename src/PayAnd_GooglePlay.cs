/// <summary>
/// Google Play pay way; billing response 1 is the player's cancel.
/// </summary>
public class PayAnd_GooglePlay : AbstractPayPlugin
{
	public PayAnd_GooglePlay() : base(Payment.UMengPaySource.Source20, 1, PaymentSettings.PayPointInfo_GP)
	{
	}
}
