/*
 * Carries a heroId and skills as a List of ints; handle() forwards the message to the static
 * handler when it is set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace practice.msg
{
	public class SHeroSyncSkill : Message
	{
		public delegate void Handler(SHeroSyncSkill msg);
		public static Handler handler = null;

		public long heroId;

		public List<int> skills;

		public SHeroSyncSkill()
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
