/*
 * Carries a chapterId, a DropDetail and the set of stageIds. handle() passes the message to the
 * static handler when one is set and does nothing otherwise.
 */
using System.Collections.Generic;
using Net;
using packages.msg;

namespace chapter.msg
{
	public class SSweepChapter : Message{
		public int chapterId;
		public DropDetail dropDetail;
		public HashSet<int> stageIds;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SSweepChapter msg);

	}
}
