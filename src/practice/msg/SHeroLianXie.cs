/*
 * Carries a targetHeroId, a List of materialHeroIds and a lianXieId; handle() passes the message
 * to the static handler if one is assigned and otherwise drops it.
 */
using Net;
using System.Collections.Generic;
using Share;

namespace practice.msg
{
	public class SHeroLianXie : Message
	{
		public delegate void Handler(SHeroLianXie msg);
		public static Handler handler = null;

		public long targetHeroId;

		public List<long> materialHeroIds;

		public int lianXieId;

		public SHeroLianXie()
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
