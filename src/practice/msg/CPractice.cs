/*
 * Carries a targetHeroId and a HashSet of material hero ids, so duplicate ids collapse to one
 * entry; handle() is empty.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace practice.msg
{
	public class CPractice : Message
	{
		public delegate void Handler(CPractice msg);
		public static Handler handler = null;

		public long targetHeroId;

		public HashSet<long> materialsHeroIds;

		public CPractice()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}
