/*
 * Carries a set of stage ids. handle() forwards the message to the static handler if one is set
 * and otherwise does nothing.
 */
using System.Collections.Generic;
using Net;

namespace chapter.msg
{
	public class SClearStageKill : Message{
		public HashSet<int> stageIdSet;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SClearStageKill msg);
	}
}
