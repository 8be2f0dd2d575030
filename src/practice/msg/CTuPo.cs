/*
 * Carries a targetHeroId and a HashSet of materialHeroIds, which cannot hold duplicates; handle()
 * does nothing.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace practice.msg
{
	public class CTuPo : Message
	{
		public delegate void Handler(CTuPo msg);
		public static Handler handler = null;

		public long targetHeroId;
		public HashSet<long> materialHeroIds;

		public CTuPo()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}
