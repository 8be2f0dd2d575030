/*
 * Message carrying progress, an int-to-int dictionary; handle forwards it to the static handler
 * when one is set.
 */
using System.Collections.Generic;
using Share;

namespace introduction.msg
{
	public class SIntroductionProgress : Net.Message
	{
		public static Handler handler;
		public Dictionary<int, int> progress;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SIntroductionProgress msg);
	}
}
