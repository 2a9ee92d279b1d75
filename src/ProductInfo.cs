/// <summary>
/// Holds one purchasable product's id, display price text, numeric price, currency code, title and
/// description, all set once by the constructor and exposed only through read-only properties.
/// </summary>
public class ProductInfo {
	private string productId;
	private string priceWord;	
    private double priceAmount;	
    private string priceCurrencyCode;
    private string title;	
    private string description;

	/// <summary>
	/// Arguments map in order, so name becomes Title and desc becomes Description; nothing is
	/// checked, so nulls are stored as given.
	/// </summary>
	public ProductInfo(string pid, string pWord, double pAmount, string pCurCode, string name, string desc)
	{
		productId = pid;
		priceWord = pWord;
		priceAmount = pAmount;
		priceCurrencyCode = pCurCode;
		title = name;
		description = desc;
	}

	public string Description {
		get {
			return description;
		}
	}

	public double PriceAmount {
		get {
			return priceAmount;
		}
	}

	public string PriceCurrencyCode {
		get {
			return priceCurrencyCode;
		}
	}

	public string PriceWord {
		get {
			return priceWord;
		}
	}

	public string ProductId {
		get {
			return productId;
		}
	}

	public string Title {
		get {
			return title;
		}
		
	}

}
