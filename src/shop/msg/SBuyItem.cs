/*
 * Carries an int id and an orderId string; handle() forwards the message to the static handler
 * when set.
 */
using Net;
using Share;

namespace shop.msg
{
	public class SBuyItem : Message
	{
		public delegate void Handler(SBuyItem msg);
		public static Handler handler = null;

		public int id;

		public string orderId;

		public SBuyItem()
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
