/// <summary>
/// WeChat pay way; it takes the price, failure code -2 is a cancel.
/// </summary>
public class PayAnd_WEIXIN : AbstractPayPlugin
{
	public PayAnd_WEIXIN() : base(Payment.UMengPaySource.Source20, -2, null)
	{
	}
}
