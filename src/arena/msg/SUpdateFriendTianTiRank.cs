/*
 * Carries rankInfo, which maps long keys to int values. handle() forwards the message to the
 * static handler when one is set.
 */
using System.Collections.Generic;
using Net;

namespace arena.msg
{
	public class SUpdateFriendTianTiRank : Message{
		
		public Dictionary<long, int> rankInfo;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SUpdateFriendTianTiRank msg);
	}
}
