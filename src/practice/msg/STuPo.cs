/*
 * Carries a targetHeroId, a HashSet of materialHeroIds, tuPoLevel, addOn, xiuLianLevel and
 * xiuLianExp; handle() forwards the message to the static handler when set.
 */
using Net;
using System.Collections.Generic;
using Share;

namespace practice.msg
{
	public class STuPo : Message
	{
		public delegate void Handler(STuPo msg);
		public static Handler handler = null;

		public long targetHeroId;

		public HashSet<long> materialHeroIds;

		public int tuPoLevel;

		public int addOn;

		public int xiuLianLevel;

		public int xiuLianExp;

		public STuPo()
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
