using System.Collections.Generic;
using Net;
using Share;

namespace rank.msg
{
	/// <summary>
	/// Tianti leaderboard; unlike the other player leaderboards it carries no own-rank field.
	/// </summary>
	public class STopTianTi : Message
	{
		public delegate void Handler(STopTianTi msg);
		public static Handler handler = null;

		public List<RoleBasicInfo> topPlayers;

		public STopTianTi()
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
