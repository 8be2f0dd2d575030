/*
 * Carries one failTime value. handle() forwards the message to the static handler when one is set.
 */
using Net;

namespace chapter.msg
{
	public class CGetFailReward : Message{
		public int failTime;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CGetFailReward msg);

	}
}
