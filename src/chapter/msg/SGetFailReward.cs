/*
 * Carries one failTime value. handle() passes the message to the static handler if one is set.
 */
using Net;

namespace chapter.msg
{
	public class SGetFailReward : Message{
		public int failTime;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SGetFailReward msg);

	}
}
