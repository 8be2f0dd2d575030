/*
 * Carries a chapterId and a boughtNum. handle() passes the message to the static handler when one
 * is assigned and does nothing otherwise.
 */
using Net;

namespace chapter.msg
{
	public class SBuyChapterFightChance : Message{
		
		public int chapterId;
		public int boughtNum;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SBuyChapterFightChance msg);

	}
}
