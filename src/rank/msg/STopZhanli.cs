/*
 * Carries topPlayers as RoleBasicInfo entries, an int rank and maxZhanli; handle() forwards the
 * message to the static handler if set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace rank.msg
{
	public class STopZhanli : Message
	{
		public delegate void Handler(STopZhanli msg);
		public static Handler handler = null;

		public List<RoleBasicInfo> topPlayers;

		public int rank;

		public int maxZhanli;

		public STopZhanli()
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
