/*
 * Carries a chapterId and a level. handle() forwards the message to the static handler when one is
 * assigned.
 */
using Net;

namespace chapter.msg
{
	public class SGetChapterBonus : Message{
		public int chapterId;
		public int level;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SGetChapterBonus msg);
	}
}
