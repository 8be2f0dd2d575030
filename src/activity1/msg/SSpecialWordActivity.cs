/*
 * Carries startTime and endTime as ints. handle() calls the static handler, which every instance
 * shares, when one is set.
 */
using Net;

namespace activity1.msg
{
	public class SSpecialWordActivity : Message{

		public int startTime;
		public int endTime;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SSpecialWordActivity msg);
	}
}
