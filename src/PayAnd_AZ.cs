/// <summary>
/// AnZhi pay way; it takes the price.
/// </summary>
public class PayAnd_AZ : AbstractPayPlugin
{
	public PayAnd_AZ() : base(Payment.UMengPaySource.USER_ANZHI, 1, null)
	{
	}
}
