/*
 * Carries ChapterInfo entries keyed by int. handle() passes the message to the static handler,
 * which every instance shares, when one is assigned.
 */
using System.Collections.Generic;
using Net;

namespace chapter.msg
{
	public class SChapterInfo : Message{
		
		public Dictionary<int, ChapterInfo> info;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SChapterInfo msg);
	}
}
