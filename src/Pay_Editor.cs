/// <summary>
/// The pay way of a channel without a store: nothing can be bought, so every order fails at once.
/// </summary>
public class Pay_Editor : AbstractPayPlugin
{
	public Pay_Editor() : base(Payment.UMengPaySource.USER_Editor, 1, null)
	{
	}

	public override void Pay(int payPointNum)
	{
		Payment.CallPayResult(false, 0);
	}
}
