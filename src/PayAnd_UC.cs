/// <summary>
/// UC pay way; it takes the price, failure code -500 is a cancel.
/// </summary>
public class PayAnd_UC : AbstractPayPlugin
{
	public PayAnd_UC() : base(Payment.UMengPaySource.Source20, -500, null)
	{
	}
}
