/*
 * Message with a List of heroIds, which unlike the set in CBreakHeroes can hold repeats; handle
 * forwards it.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	public class CSellHeroes : Net.Message
	{
		public static Handler handler;
		public List<long> heroIds;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSellHeroes msg);
	}
}
