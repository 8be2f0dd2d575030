/*
 * Carries topPlayers as a list of RoleBasicInfo plus an int rank; handle() forwards the message to
 * the static handler if set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace rank.msg
{
	public class STopBiwu : Message
	{
		public delegate void Handler(STopBiwu msg);
		public static Handler handler = null;

		public List<RoleBasicInfo> topPlayers;

		public int rank;

		public STopBiwu()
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
