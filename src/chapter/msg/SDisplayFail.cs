/*
 * Carries one failTime value. handle() forwards the message to the static handler when that
 * handler is non-null.
 */
using Net;

namespace chapter.msg
{
	public class SDisplayFail : Message{
		public int failTime;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SDisplayFail msg);

	}
}
