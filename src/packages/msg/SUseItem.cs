/*
 * Carries an itemId, a DropDetail and a bool special_useItem_success; handle() passes the message
 * to the static handler when it is not null.
 */
using Net;
using Share;

namespace packages.msg
{
	public class SUseItem : Message
	{
		public delegate void Handler(SUseItem msg);
		public static Handler handler = null;

		public int itemId;
		public DropDetail dropDetail;
		/// <summary>
		/// 用于特殊道具的使用
		/// 现用于 新手礼品，宝物碎片广告
		/// 以后再分配其他id 和此无关
		/// </summary>
		public bool special_useItem_success;

		public SUseItem()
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
