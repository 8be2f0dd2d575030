/*
 * Carries two bought counts, jingyanBoughtNum and jinqianBoughtNum. handle() forwards the message
 * to the static handler when one is set and ignores it otherwise.
 */
using Net;

namespace chapter.msg
{
	public class SChapterFightChanceBoughtInfo : Message{
		public int jingyanBoughtNum;
		public int jinqianBoughtNum;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SChapterFightChanceBoughtInfo msg);

	}
}
