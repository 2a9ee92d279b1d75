/// <summary>
/// Free channel pay way; it takes the price.
/// </summary>
public class PayAnd_FREE : AbstractPayPlugin
{
	public PayAnd_FREE() : base(Payment.UMengPaySource.USER_Free, 1, null)
	{
	}
}
