/*
 * Has no fields; handle() calls the static handler with this message only if one is set.
 */
using Net;
using Share;

namespace shop.msg
{
	public class SClearBuyItemInfo : Message
	{
		public delegate void Handler(SClearBuyItemInfo msg);
		public static Handler handler = null;

		public SClearBuyItemInfo()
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
