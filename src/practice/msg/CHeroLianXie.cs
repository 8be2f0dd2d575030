/*
 * Carries a lianXieId, a targetHeroId and a List of material hero ids, which keeps their order and
 * any duplicates; handle() is empty.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace practice.msg
{
	public class CHeroLianXie : Message
	{
		public delegate void Handler(CHeroLianXie msg);
		public static Handler handler = null;

		public int lianXieId;

		public long targetHeroId;

		public List<long> materialHeroIds;

		public CHeroLianXie()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}
