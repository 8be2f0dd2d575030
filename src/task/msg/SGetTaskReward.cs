/*
 * Carries a DropDetail from packages.msg; handle() forwards the message to the static handler when
 * one is assigned.
 */
using Net;
using Share;
using packages.msg;

namespace task.msg
{
	public class SGetTaskReward : Message
	{
		public delegate void Handler(SGetTaskReward msg);
		public static Handler handler = null;

		public DropDetail dropDetail;

		public SGetTaskReward()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}	
	}
}
