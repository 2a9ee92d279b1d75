/// <summary>
/// Vivo pay way; it takes the price.
/// </summary>
public class PayAnd_Vivo : AbstractPayPlugin
{
	public PayAnd_Vivo() : base(Payment.UMengPaySource.Source20, 1, null)
	{
	}
}
