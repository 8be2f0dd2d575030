/*
 * Carries juntuanInfo as a List of JunTuanInfo; handle() passes the message to the static handler
 * when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace rank.msg
{
	public class STopJunTuanZhan : Message
	{
		public delegate void Handler(STopJunTuanZhan msg);
		public static Handler handler = null;

		public List<JunTuanInfo> juntuanInfo;

		public STopJunTuanZhan()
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
