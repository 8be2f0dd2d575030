/*
 * Message carrying a set of long heroIds, so each id appears once; handle forwards it to the
 * static handler.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	public class CBreakHeroes : Net.Message
	{
		public static Handler handler;
		public HashSet<long> heroIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CBreakHeroes msg);
	}
}
