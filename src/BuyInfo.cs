/// <summary>
/// Holds one purchasable entry. The constructor stores a null item, itemLow or descId as -1, and
/// ItemCount is worked out on first read and then cached.
/// </summary>
public class BuyInfo
{
	private int id;
	private int gid;
	private string name;
	private int typeCurrency;
	private int currency;
	private int typeItem;
	private int item;
	private int itemLow;
	private int descId;
	private string itemName;
	private string desc;
	private int itemCount;

	public BuyInfo()
	{
		// -1 means the count has not been worked out yet.
		this.itemCount = -1;
	}
	
	public BuyInfo(int id, int gid, string name, int typeCurrency, int currency, int typeItem, int? item, int? itemLow, int? descId)
	{
		this.itemCount = -1;
		this.id = id;
		this.gid = gid;
		this.name = name;
		this.typeCurrency = typeCurrency;
		this.currency = currency;
		this.typeItem = typeItem;
		this.item = (item == null) ? -1 : (int)item;
		this.itemLow = (itemLow == null) ? -1 : (int)itemLow;
		this.descId = (descId == null) ? -1 : (int)descId;
	}
	
	/// <value>The currency.</value>
	public int Currency
	{
		get
		{
			return this.currency;
		}

		set
		{
			this.currency = value;
		}
	}
	
	/// <value>The desc.</value>
	public string Desc
	{
		get
		{
			return this.desc;
		}

		set
		{
			this.desc = value;
		}
	}

	/// <value>The desc identifier.</value>
	public int DescId
	{
		get
		{
			return this.descId;
		}

		set
		{
			this.descId = value;
		}
	}
	
	/// <value>The gid.</value>
	public int GID
	{
		get
		{
			return this.gid;
		}
	}
	
	/// <value>The identifier.</value>
	public int Id
	{
		get
		{
			return this.id;
		}
	}
	
	/// <value>The item.</value>
	public int Item
	{
		get
		{
			return this.item;
		}

		set
		{
			this.item = value;
		}
	}
	
	/// <value>The item count.</value>
	public int ItemCount
	{
		// Item types 2 and 4 count as one unit; any other type uses the item value, so type 1 with
		// item 50 gives 50. The result is cached once it is non-negative, so later changes to Item
		// or TypeItem leave it unchanged. An item of -1 gives -1, which is worked out again on
		// every read.
		get
		{
			if(this.itemCount < 0)
			{
				if(this.typeItem == 2 || this.typeItem == 4)
				{
					this.itemCount = 1;
				}
				else
				{
					this.itemCount = this.item;
				}
			}
			return this.itemCount;
		}
	}

	/// <value>The item low.</value>
	public int ItemLow
	{
		get
		{
			return this.itemLow;
		}

		set
		{
			this.itemLow = value;
		}
	}
	
	/// <value>The name of the item.</value>
	public string ItemName
	{
		get
		{
			return this.itemName;
		}
	}
	
	/// <value>The name.</value>
	public string Name
	{
		get
		{
			return this.name;
		}

		set
		{
			this.name = value;
		}
	}

	/// <value>The type of the currency.</value>
	public int TypeCurrency
	{
		get
		{
			return this.typeCurrency;
		}
	}

	/// <value>The type of the item.</value>
	public int TypeItem
	{
		get
		{
			return this.typeItem;
		}

		set
		{
			this.typeItem = value;
		}
	}
}
