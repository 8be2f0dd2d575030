/*
 * Carries topPlayers as RoleBasicInfo entries and an int rank; handle() forwards the message to
 * the static handler if one is set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace rank.msg
{
	public class STopLevel : Message
	{
		public delegate void Handler(STopLevel msg);
		public static Handler handler = null;

		public List<RoleBasicInfo> topPlayers;

		public int rank;

		public STopLevel()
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
