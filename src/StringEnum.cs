/// <summary>
/// String ids the code names; each value is its id in StringData.
/// </summary>
public enum StringEnum
{
	UnlockFirst = 630,
	BuyConfirm = 631,
	CoinNotEnough = 632,
	PayFailed = 633,
	ShitCrash = 634
}
