/*
 * Carries freeSearchTimes as an int-to-int Dictionary, plus singleBaoshiSearchTimes,
 * singleVipSearchTimes and freeBaoShiSearchTimeLeft; handle() forwards the message to the static
 * handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace searchhero.msg
{
	public class SSearchInfo : Message
	{
		public delegate void Handler(SSearchInfo msg);
		public static Handler handler = null;

		public Dictionary<int, int> freeSearchTimes;

		public int singleBaoshiSearchTimes;

		public int singleVipSearchTimes;

		public int freeBaoShiSearchTimeLeft;

		public SSearchInfo()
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
