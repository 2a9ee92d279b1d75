/// <summary>
/// PayPal pay way; it takes the price.
/// </summary>
public class PayAnd_PY : AbstractPayPlugin
{
	public PayAnd_PY() : base(Payment.UMengPaySource.Paypal, 1, null)
	{
	}
}
