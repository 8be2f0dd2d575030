/*
 * Carries failTime and the set of rewardedFailTime values. handle() passes the message to the
 * static handler when one is set and does nothing otherwise.
 */
using System.Collections.Generic;
using Net;

namespace chapter.msg
{
	public class SFailInfo : Message{
		public int failTime;
		public HashSet<int> rewardedFailTime;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SFailInfo msg);

	}
}
