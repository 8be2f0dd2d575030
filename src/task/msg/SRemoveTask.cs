/*
 * Carries a long taskId; handle() forwards the message to the static handler when it is set.
 */
using Net;
using Share;

namespace task.msg
{
	public class SRemoveTask : Message
	{
		public delegate void Handler(SRemoveTask msg);
		public static Handler handler = null;

		public long taskId;

		public SRemoveTask()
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
