/*
 * Carries one chapterId. handle() forwards the message to the static handler when one is assigned
 * and does nothing otherwise.
 */
using Net;

namespace chapter.msg
{
	public class CBuyChapterFightChance : Message{
		
		public int chapterId;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CBuyChapterFightChance msg);

	}
}
