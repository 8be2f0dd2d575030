/*
 * Carries one chapterId. handle() forwards the message to the static handler only when that
 * handler is non-null.
 */
using Net;

namespace chapter.msg
{
	public class CSweepChapter : Message{
		
		public int chapterId;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CSweepChapter msg);

	}
}
