/*
 * Carries two int-to-int dictionaries, buyItemInfo and totalBuyItemInfo; handle() passes the
 * message to the static handler when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace shop.msg
{
	public class SBuyItemInfo : Message
	{
		public delegate void Handler(SBuyItemInfo msg);
		public static Handler handler = null;

		public Dictionary<int, int> buyItemInfo;

		public Dictionary<int, int> totalBuyItemInfo;

		public SBuyItemInfo()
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
