using Net;
using Share;

namespace shop.msg
{
	/// <summary>
	/// Server top-up confirmation; amount is read together with unit to know the currency.
	/// </summary>
	public class SCharge : Message
	{
		public delegate void Handler(SCharge msg);
		public static Handler handler = null;

		/// <summary>
		/// 购买对了的订单
		/// </summary>
		public string orderId;
		
		/// <summary>
		/// 支持人民币和美元 unit force 支持美元 so sad
		/// </summary>
		public int amount;

		/// <summary>
		/// 支持人名币和美元
		/// </summary>
		public string unit;

		/// <summary>
		/// 支付类型
		/// </summary>
		public string paytype;

		public SCharge()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}	
	}
}
