/*
 * Carries a stageId and a num count. handle() passes the message to the static handler if one is
 * set.
 */
using Net;

namespace chapter.msg
{
	public class CSweep : Message{
		
		public int stageId;
		public int num;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CSweep msg);
	}
}
