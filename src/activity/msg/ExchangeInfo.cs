using Share;

namespace activity.msg
{
	/// <summary>
	/// One slot of the hunli exchange shop: the item, its price and whether it is sold.
	/// </summary>
	public class ExchangeInfo : Marshal
	{
		public int itemId;
		public int num;
		public int currency;
		public int price;
		public int discount;
		public bool isSold;
	}
}
