/*
 * Carries a Dictionary from int keys to YuekaInfo values; handle() forwards the message to the
 * static handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace shop.msg
{
	public class SYuekaInfo : Message
	{
		public delegate void Handler(SYuekaInfo msg);
		public static Handler handler = null;

		public Dictionary<int, YuekaInfo> info;

		public SYuekaInfo()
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
