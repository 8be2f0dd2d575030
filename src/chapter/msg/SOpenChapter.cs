/*
 * Carries chapterId2LeftTime, an int-to-int map. handle() passes the message to the static handler
 * when one is set and does nothing otherwise.
 */
using System.Collections.Generic;
using Net;

namespace chapter.msg
{
	public class SOpenChapter : Message{
		
		public Dictionary<int, int> chapterId2LeftTime;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SOpenChapter msg);

	}
}
