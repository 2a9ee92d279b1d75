using System;

/// <summary>
/// A pay channel. It orders a pay point through the platform and turns the channel's failure
/// text into a result code. A channel with a product code table sends the pay point's code
/// alone; the others send the item's name, its GID and its price.
/// </summary>
public abstract class AbstractPayPlugin
{
	/// <summary>
	/// The result code of a purchase the player cancelled.
	/// </summary>
	public const int CODE_CANCEL = -100000000;

	private Payment.UMengPaySource paySource;

	private int cancelCode;

	private string[] payCodes;

	protected AbstractPayPlugin()
	{
	}

	/// <param name="cancelCode">The channel's failure code for a cancelled purchase.</param>
	/// <param name="payCodes">The channel's product code for each pay point ("NA" where it has
	/// none), or null when the channel takes the price.</param>
	protected AbstractPayPlugin(Payment.UMengPaySource paySource, int cancelCode, string[] payCodes)
	{
		this.paySource = paySource;
		this.cancelCode = cancelCode;
		this.payCodes = payCodes;
	}

	public virtual Payment.UMengPaySource GetUMengPaySource()
	{
		return this.paySource;
	}

	/// <summary>
	/// The cancel code gives CODE_CANCEL and other numbers pass through. Null, empty or
	/// unparsable text gives 0.
	/// </summary>
	public virtual int HandleFailedCode(string codeStr)
	{
		int errorCode;
		if (!Int32.TryParse(codeStr, out errorCode))
		{
			return 0;
		}
		return (errorCode == this.cancelCode) ? CODE_CANCEL : errorCode;
	}

	/// <summary>
	/// A pay point past the end of the channel's table has no product there either.
	/// </summary>
	public virtual bool IsValidPayPoint(int payPointNum)
	{
		if (this.payCodes == null)
		{
			return true;
		}
		return payPointNum < this.payCodes.Length && !this.payCodes[payPointNum].Equals(PaymentSettings.NA);
	}

	public virtual void Pay(int payPointNum)
	{
		if (this.payCodes != null)
		{
			PlatformUtil.Instance.Pay_Order(this.payCodes[payPointNum], string.Empty, string.Empty, string.Empty);
			return;
		}
		// The price is in cents: a Currency of 600 is sent as "6.00".
		BuyInfo info = BuyInfoModel.getCurrentPayInfo();
		PlatformUtil.Instance.Pay_Order(BuyInfoModel.GetItemName(info), info.GID.ToString(), String.Format("{0:F2}", info.Currency / 100f), string.Empty);
	}

	/// <summary>
	/// The channels' stores ask the player themselves.
	/// </summary>
	public virtual bool ShowConfirmDialog()
	{
		return false;
	}

	/// <summary>
	/// One column of a pay point table that holds several values a row.
	/// </summary>
	protected static string[] Column(string[,] table, int column)
	{
		string[] codes = new string[table.GetLength(0)];
		for (int i = 0; i < codes.Length; i++)
		{
			codes[i] = table[i, column];
		}
		return codes;
	}
}
