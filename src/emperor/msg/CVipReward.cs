/*
 * Carries one vipLevel. handle() forwards the message to the static handler and does nothing when
 * none is assigned.
 */
using Net;

namespace emperor.msg
{
	public class CVipReward : Message
	{
		public int vipLevel; 

		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CVipReward msg);
	}
}
