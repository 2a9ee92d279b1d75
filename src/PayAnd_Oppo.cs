/// <summary>
/// Oppo pay way; it takes the price, failure code 1004 is a cancel.
/// </summary>
public class PayAnd_Oppo : AbstractPayPlugin
{
	public PayAnd_Oppo() : base(Payment.UMengPaySource.USER_OPPO, 1004, null)
	{
	}
}
