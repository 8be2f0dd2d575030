/*
 * Carries topJunTuans as a List of JunTuanInfo; handle() forwards the message to the static
 * handler when it is set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace rank.msg
{
	public class STopJunTuan : Message
	{
		public delegate void Handler(STopJunTuan msg);
		public static Handler handler = null;

		public List<JunTuanInfo> topJunTuans;

		public STopJunTuan()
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
