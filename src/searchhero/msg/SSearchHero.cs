/*
 * Carries a List of DropDetail from packages.msg and an isFreeBaoShiSearch flag; handle() forwards
 * the message to the static handler if set.
 */
using System.Collections.Generic;
using Net;
using Share;
using packages.msg;

namespace searchhero.msg
{
	public class SSearchHero : Message
	{
		public delegate void Handler(SSearchHero msg);
		public static Handler handler = null;

		public List<DropDetail> drops;

		public bool isFreeBaoShiSearch;

		public SSearchHero()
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
